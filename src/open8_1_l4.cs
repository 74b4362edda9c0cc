/*
 * Runs one card of a pair. OnMouseDown opens it, lights it cyan and adds one to
 * GameManager4.ClickCount4. While selected is true, a left click on the Finish-tagged Ta8 matches
 * the pair: both Rigidbodies get gravity, groundhit3 spawns at this card and at Pare, both lights
 * turn green and are removed after two seconds, and open8_l4 on t8 and this script are removed. A
 * click on another Finish object closes the card. Any collision also drops it and removes the
 * script.
 */
using UnityEngine;

public class open8_1_l4 : MonoBehaviour {


	public bool selected;

	public GameObject Click_Particles;

	public AudioClip click;
	
	public GameObject t8;

	public GameObject t8_1;
	
	
	public Transform Pare;

	public Transform Pare_1;
	
	public GameObject groundhit3;

	public AudioClip getPare;
	
	public bool zaglushka = false;


	/// <summary>
	/// This is the only shown way to turn on the click handling in Update.
	/// </summary>
	public void Show2(){
		if(selected == false){
			selected = true;
		}
	}

	void  Start (){

	}

	void OnCollisionEnter(){


		rigidbody.useGravity = true;

		Destroy(GetComponent("open8_1_l4"));
	}


	void OnMouseDown() {

		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		
		animation.Play("Card_open");
		
		audio.PlayOneShot(click,2.1f);
		
		GameManager4.ClickCount4 += 1;
		
		
		light.enabled = true;
		
		light.color = Color.cyan;
		
	}

	void Update(){

		if(selected==true)
		{
		
			if(Input.GetMouseButtonDown(0))
			{
				
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
				
				RaycastHit hit;
				
				if (Physics.Raycast (ray,out hit,100))
				{
					
					if(hit.collider.gameObject.tag == "Finish")
					{
						if(hit.collider.gameObject.name == "Ta8")
						{
							
							// Gives the partner card gravity too, so the pair falls together.
							hit.collider.rigidbody.useGravity = true;
							
							// Turns this card's collider on so the falling card can collide with
							// the scene.
							collider.enabled = true;
							
							
							Instantiate(groundhit3,transform.position,Quaternion.identity);
							Instantiate(groundhit3,Pare.position,Quaternion.identity);
							

							light.color = Color.green;

							t8.light.enabled = true;
							t8.light.color = Color.green;
							
							Destroy(t8.light,2F);
							
							Destroy(light,2F);

							// A volume scale of 2.1 plays the sound louder than the clip's own
							// level.
							audio.PlayOneShot(getPare,2.1f);
							
							rigidbody.useGravity = true;
							
							zaglushka = true;
							
							Destroy(t8.GetComponent("open8_l4"));
							
							Destroy( GetComponent("open8_1_l4"));
							
							zaglushka = true;
						} 
						else if(hit.collider.gameObject.name == "Ta8_1")
						{
							
							animation.Play("Card_open");
							
							
							selected = true;
						}
						
						else if(zaglushka == false && hit.collider.gameObject.name != "Ta8_1")
						{
							
							animation.Play("Card_close");
							
							selected = false;
							
							light.enabled = false;
						}		
						
						
					}
				}
			}
		}

	}

}
