using UnityEngine;


/*********************
 * 
 * упрощенный скрипт
 * 
 * 
 * */
public class open1_3_l9 : MonoBehaviour {



	/// <summary>
	/// Set by Show2 or by the branches in Update. While it is true, every left click is tested by
	/// Update.
	/// </summary>
	public bool selected;

	public GameObject Click_Particles; 
	

	public AudioClip click;

//объект подложки
	public GameObject t1;
	public GameObject t1_1;
	public GameObject t1_2;
	public GameObject t1_3;

//донорные объекты
	public Transform Pare;
	public Transform Pare_1;
	public Transform Pare_2;
	public Transform Pare_3;

	public GameObject groundhit3;
	public AudioClip getPare;

	public bool zaglushka; //позволяет сохранить игровой объект открытой карточке
	//==============================
	
	public void Show2()
	{
		if (selected == false) 
		{
			selected = true;

		}
	}
	// Use this for initialization
	void Start () 
	{
	
	}
	
	void OnCollisionEnter()//включает гравитацию
	{
		rigidbody.useGravity = true;
		Destroy (GetComponent ("open1_3_l9"));
	}
	
	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		
		audio.PlayOneShot(click, 2.1f);//звук щелчка
		
		// Counts every click on this collider, including repeat clicks on a card that is already
		// open.
		GameManager9.ClickCount9 = GameManager9.ClickCount9 + 1;   //игровой счетчик открытых карточек +1
		light.enabled = true;//оживляет свет
		light.color=Color.cyan;//окрашивает свет выделенной синего цвета
	}
	void Update () {
		
		
		if(selected == true && Input.GetMouseButtonDown(0)) {//в случае когда карточке было присвоено значение истина
			//и нажата мышь
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);// получаем координаты щелчка
			RaycastHit hit;
			// Hits beyond 100 units, empty space and objects not tagged "Finish" change nothing,
			// and the card stays selected.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// і якщо натиснули на обєкт
				if (hit.collider.gameObject.tag == "Finish"&&hit.collider.gameObject.name == "Ta1")
					{

					//обьекту создаем компонент коллайдер, что бы он не проваливался
					collider.enabled = true;


					//обьект приобретает форму таблетки под действием особых частиц из основы
					Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
					Instantiate (groundhit3, Pare.position, Quaternion.identity);//эффект из обьекта таблетки
					light.color=Color.green;
					
					light.enabled = true;
					t1.light.enabled = true;
					t1.light.color = Color.green;
					
					Destroy(t1.light,2);
					Destroy(light,2);
					audio.PlayOneShot(getPare, 2.1f);//звук локона
					rigidbody.useGravity = true;// приводит обьект в падение
					hit.collider.rigidbody.useGravity = true; 
					
					
					Destroy(t1.GetComponent("open1_l9"));// приращенный огонь отключаем
					// Destroy takes effect after this frame, so the rest of this Update still
					// runs, the checks below included.
					Destroy (GetComponent ("open1_3_l9"));
					zaglushka = true; //сохраняет объекты активными
					}

				// This is not chained to the check above with else, so both are tested on every
				// click.
				if (hit.collider.gameObject.tag == "Finish"&&hit.collider.gameObject.name == "Ta1_1")
				{
					
					//обьекту создаем компонент коллайдер, что бы он не проваливался
					collider.enabled = true;
					
					
					//обьект приобретает форму таблетки под действием особых частиц из основы
					Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
					Instantiate (groundhit3, Pare_1.position, Quaternion.identity);//эффект из обьекта таблетки
					light.color=Color.green;
					light.enabled = true;
					t1_1.light.enabled = true;
					t1_1.light.color = Color.green;
					
					Destroy(t1_1.light,2);
					Destroy(light,2);
					audio.PlayOneShot(getPare, 2.1f);//звук локона
					rigidbody.useGravity = true;// приводит обьект в падение
					hit.collider.rigidbody.useGravity = true; 
					
					
					Destroy(t1_1.GetComponent("open1_1_l9"));// приращенный огонь отключаем
					Destroy (GetComponent ("open1_3_l9"));
					zaglushka = true; //сохраняет объекты активными
				}
				if (hit.collider.gameObject.tag == "Finish")
				{
					if (hit.collider.gameObject.name == "Ta1_2")
					{
						
						//обьекту создаем компонент коллайдер, что бы он не проваливался
						collider.enabled = true;
						
						
						//обьект приобретает форму таблетки под действием особых частиц из основы
						Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
						Instantiate (groundhit3, Pare_2.position, Quaternion.identity);//эффект из обьекта таблетки
						light.color=Color.green;
						light.enabled = true;
						t1_2.light.enabled = true;
						t1_2.light.color = Color.green;
						
						Destroy(t1_2.light,2);
						Destroy(light,2);
						audio.PlayOneShot(getPare, 2.1f);//звук локона
						rigidbody.useGravity = true;// приводит обьект в падение
						hit.collider.rigidbody.useGravity = true; 
						
						
						Destroy(t1_2.GetComponent("open1_2_l9"));// приращенный огонь отключаем
						Destroy (GetComponent ("open1_3_l9"));
						zaglushka = true; //сохраняет объекты активными
					}

					else if(hit.collider.gameObject.name == "Ta1_3")//что бы открытая карточка не сбрасывалась, исключено отсутствие подложки
					{
						// Clicking "Ta1_3" keeps the card selected without replaying the open
						// animation.
						selected = true;
					}

					else if(zaglushka == false && hit.collider.gameObject.name != "Ta1_3")//в самом начале игры подразумевает, что карточкам присвоена переменная "истина"
					
					{
						// The three checks are separate ifs, so a match on "Ta1" or "Ta1_1" still
						// reaches this block. The zaglushka value set true there is what stops the
						// card from being closed right after matching.
						selected = false;
						
						light.enabled = false;
						animation.Play("Card_close");
					}

				}////


			}

		}
	}
}
