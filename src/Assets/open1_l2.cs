using UnityEngine;


//кадр мешает просмотреть мелкие детали++
public class open1_l2 : MonoBehaviour {



	public bool selected;

	public GameObject Click_Particles; 
	

	public AudioClip click;
	public GameObject pare;
	public Transform Pare;
	
	public GameObject groundhit3;
	public AudioClip getPare;

	public bool zaglushka; //позволяет сохранить открытую карточку в самом конце игры
	//==============================
	
	public void Show1()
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
	
	
	
	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		
		animation.Play("Card_open");//анимация карточек при открытии
		audio.PlayOneShot(click, 2.1f);//звук щелчка
		// Counts every press on the card, repeated presses included.
		GameManager2.ClickCount2 = GameManager2.ClickCount2 + 1;   //игровой счетчик открытых карточек +1
		light.enabled = true;//оживляет свет
		light.color=Color.cyan;//окрашивает свет выделенной карточки в синий цвет
	}
	void Update () {
		
		

		// Any left click while selected is handled here, including the click that OnMouseDown also
		// handles.
		if(selected == true && Input.GetMouseButtonDown(0)) {//в случае когда карточке было присвоено значение истина
			//и нажата мышь
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);// получаем координаты щелчка
			RaycastHit hit;
			// Hits beyond 100 units, or on nothing, leave the card unchanged.
			if (Physics.Raycast(ray, out hit, 100))
			{
				// если нажатие происходило на карточку подложки
				if (hit.collider.gameObject.tag == "Finish")
					
										{
					
					if (hit.collider.gameObject.name == "Ta1_1")
					{
						hit.collider.rigidbody.useGravity = true;
						collider.enabled = true;
						//обьект приобретает форму таблетки под действием особых частиц из основы
						Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
						Instantiate (groundhit3, Pare.position, Quaternion.identity);//эффект перехода в обьект таблетки
						light.color=Color.green;
						
						pare.light.enabled = true;
						pare.light.color = Color.green;
						
						// Both lights are removed after 2 seconds.
						Destroy(pare.light,2);
						Destroy(light,2);
						audio.PlayOneShot(getPare, 2.1f);//звук локона
						rigidbody.useGravity = true;// приводит обьект в падение
						
						// Set before the checks below: Destroy is deferred to the end of the
						// frame, so the else branch still runs now, and a true value keeps it from
						// closing this card.
						zaglushka = true; //сохраняет объекты активными
						
						Destroy(pare.GetComponent("open1_1_l2"));// приращенный огонь отключаем
						// Removing this component stops Update, so later clicks never close the
						// matched card.
						Destroy (GetComponent ("open1_l2"));
					}





					if (hit.collider.gameObject.name == "Ta1")//что бы открытая карточка не сбрасывалась, исключается отсутствие подложки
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
