using UnityEngine;


//локон в центре карточки впитывает ее цвет.
//реализовано на дополнительном объекте типа пиол

public class open1_l1 : MonoBehaviour {



	public bool selected;//имеет значение истина по нажатию на кнопку мышки на объект

	public GameObject Click_Particles; 
	

	public AudioClip click;
	public GameObject pare;//лукон в центре карты создает поледовательную цепочку.
	public Transform Pare;
	
	public GameObject groundhit3;
	public AudioClip getPare;
	//==============================

	//откртие всех карточек параллельно 
	public void Show1()
	{
		if (selected == false) 
		{
			selected = true;
		}
	}
	void Start () 
	{
	}
	
	
	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);//частицы в месте щелчка мыши

		animation.Play("Card_open");//анимация корточек при открытии
		audio.PlayOneShot(click, 1.1f);//звук щелчка
		// Counts every click, including repeat clicks on a card that is already open.
		GameManager.ClickCount = GameManager.ClickCount + 1;   //игровой счетчик открытых карточек +1 
		light.enabled = true;//оживляет свет
		light.color=Color.cyan;//окрашивает свет выделенной карточки в синий цвет
	}
	void Update () {
		
		
		// Every card whose selected is true runs this on the same click, so one click can act on
		// several cards at once.
		if(selected == true && Input.GetMouseButtonDown(0)) {//в случае, когда карточке было присвоено значение истина
			//и нажата мышь
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);// получаем координаты щелчка
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit, 100))
			{
				// если цепь нажатие на карту подложки
				if (hit.collider.gameObject.tag == "Finish")
					{
					
					if (hit.collider.gameObject.name == "Ta1_1")
					{
						hit.collider.rigidbody.useGravity = true;		//включение гравитации в обьекте подложки
						rigidbody.useGravity = true; 					//включение гравитации в обьекте открытой карточки
						
						//обьект приобретает форму таблетки под действием особых частиц из основы
						Instantiate (groundhit3, transform.position, Quaternion.identity);//эффект под сфцижками
						Instantiate (groundhit3, Pare.position, Quaternion.identity);//эффект из обьекта таблетки
						light.color=Color.green;

						pare.light.enabled = true;
						pare.light.color = Color.green;
						
						Destroy(pare.light,2);
						Destroy(light,2);
						audio.PlayOneShot(getPare,2.1f);
						
						
						Destroy(pare.GetComponent("open1_1_l1"));// приращенный огонь отключаем
						// Destroy waits until the end of the frame, so the checks below still run
						// on this click.
						Destroy (GetComponent ("open1_l1"));//одновременное закрытие нужных игровых объектов и компонентов

					}




					if (hit.collider.gameObject.name == "Ta1")//что бы открытая карточка не сбрасывалась, исключается отсутствие подложки
					{
						animation.Play("Card_open");
						selected = true;
					}

					else if(hit.collider.gameObject.name != "Ta1_1")//в самом начале игры подразумевает, что карточкам присвоена переменная "истина"
					
					{
						// Excluding "Ta1_1" matters because the match branch above is a separate
						// if. Without it, a match click would fall through to here and close the
						// card.
						animation.Play("Card_close");
						selected = false;
						
						light.enabled = false;
					}

				}////


			}

		}
	}
}
