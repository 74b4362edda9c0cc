using UnityEngine;

//cone 
public class open1_l11 : MonoBehaviour {



	/// <summary>
	/// Once true, each left click is tested. "Ta1_1" finishes the pair with t1_1, "Ta1" replays the
	/// open animation, and any other "Finish" object closes the card.
	/// </summary>
	public bool selected;

	public GameObject Click_Particles; 
	

	public AudioClip click;

	public GameObject t1;
	public GameObject t1_1;

	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;

	public bool zaglushka; //позволяет сохранить открытую карточку в самом конце игры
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
		// The first collision drops the card and removes this script, so it stops answering
		// clicks.
		rigidbody.useGravity = true;
		Destroy (GetComponent ("open1_l11"));
	}
	
	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		
		animation.Play("Card_open");//анимация карточек при открытии
		audio.PlayOneShot(click, 2.1f);//звук щелчка
		
		GameManager11.ClickCount11 = GameManager11.ClickCount11 + 1;   //игровой счетчик открытых карточек +1
		light.enabled = true;//оживляет свет
		light.color=Color.cyan;//окрашивает свет выделенного объекта в синий цвет
	}
	void Update () {
		
		
		if(selected == true && Input.GetMouseButtonDown(0)) {//в случае когда карточке было присвоено значение истина
			//и нажата мышь
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);// получаем координаты щелчка
			RaycastHit hit;
			// Hits beyond 100 units, empty space and objects not tagged "Finish" leave the card
			// unchanged.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// если нажатие происходило на карточку подложки
				if (hit.collider.gameObject.tag == "Finish")
					
					{
					if (hit.collider.gameObject.name == "Ta1_1")
					{
						
						
						//обьекту создаем компонент коллайдер, что бы он не проваливался
						collider.enabled = true;
						
						
						//обьект приобретает форму таблетки под действием особых частиц из основы
						Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
						Instantiate (groundhit3, Pare_1.position, Quaternion.identity);//эффект под обьектом таблетки
						light.color=Color.green;
						light.enabled = true;
						t1_1.light.enabled = true;
						t1_1.light.color = Color.green;
						
						// The lights are removed after two seconds, which bounds the green flash.
						Destroy(t1_1.light,2);
						Destroy(light,2);
						audio.PlayOneShot(getPare, 2.1f);//звук локона
						rigidbody.useGravity = true;// приводит обьект в падение
						hit.collider.rigidbody.useGravity = true; 
						
						//замораживает анимацию объекта подложки, в вырезке для обезьяны 
						Pare_1.GetComponent<Animator>().enabled = false;
						
						// Both scripts are found by type name string, so renaming either class
						// breaks this without a compile error.
						Destroy(t1_1.GetComponent("open1_1_l11"));// приращенный огонь отключаем
						Destroy (GetComponent ("open1_l11"));
						zaglushka = true; //сохраняет объекты активными
					}
					else if(hit.collider.gameObject.name == "Ta1")//что бы открытая карточка не сбрасывалась, исключается отсутствие подложки
					{
						animation.Play("Card_open");
						selected = true;
					}
					else if(zaglushka == false && hit.collider.gameObject.name != "Ta1")//в самом начале игры подразумевает, что карточкам присвоена переменная "истина"
					
					{
						animation.Play("Card_close");
						selected = false;
						
						light.enabled = false;
					}


				}////

			}
		}
	}
}
