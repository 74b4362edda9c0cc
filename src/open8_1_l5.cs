/*
 * Runs a simpler card of a pair with no lights or effects. OnMouseDown plays Card_open, a click
 * sound and particles, and adds one to GameManager5.ClickCount5. While selected is true, a left
 * click on the Finish-tagged Ta8 drops both cards, moves them to layer 2, and removes open8_l5
 * from t8 and this script. Another Finish object closes the card.
 */
using UnityEngine;

public class open8_1_l5 : MonoBehaviour {


	public bool selected;

	public GameObject Click_Particles;

	public AudioClip click;
	
	public GameObject t8;

	public GameObject t8_1;
	
	public bool zaglushka = false;


	/// <summary>
	/// Update ignores clicks until this is true.
	/// </summary>
	public void Show2(){
		if(selected == false){
			selected = true;
		}
	}

	void  Start (){

	}

	void OnMouseDown() {

		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		
		animation.Play("Card_open");
		
		audio.PlayOneShot(click,2.1f);
		
		GameManager5.ClickCount5 += 1;
		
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
							
							hit.collider.rigidbody.useGravity = true;
							
							// Layer 2 is the built-in Ignore Raycast layer, so later rays pass
							// through both matched cards.
							hit.collider.gameObject.layer = 2;
							
							gameObject.layer = 2;
							
							collider.enabled = true;
							
							rigidbody.useGravity = true;
							
							Destroy(t8.GetComponent("open8_l5"));
							
							Destroy( GetComponent("open8_1_l5"));
							
							zaglushka = true;
						} 
						else if(hit.collider.gameObject.name == "Ta8_1")
						{
							
							animation.Play("Card_open");
							
							
							selected = true;
						}
						
						else if(zaglushka == false && hit.collider.gameObject.name != "Ta8_1")
						{
							
							// The card closes, but it has no light to switch off.
							animation.Play("Card_close");
							
							selected = false;
						}		
						
						
					}
				}
			}
		}

	}

}
