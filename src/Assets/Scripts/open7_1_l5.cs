/*
 * A click opens this card, spawns particles, plays a sound and adds to GameManager5.ClickCount5,
 * with no light involved. Once selected is true, a left click on a Finish-tagged Ta7 within 100
 * units moves both objects to layer 2, lets them fall and removes both pairing scripts. A hit on
 * Ta7_1 keeps the card open, and any other Finish hit closes it.
 */
using UnityEngine;

public class open7_1_l5 : MonoBehaviour
{	
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t7;
	public GameObject t7_1;
	public bool zaglushka;

	public void Show2()
	{
		if (!selected)
			{

				selected = true;
			}
		
	}

	void Start()
	{


	}
	void OnMouseDown ()
	{
		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1F);
		GameManager5.ClickCount5++;
	}

	void Update()
	{
		if (selected)
		if (Input.GetMouseButtonDown(0))
		{
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			RaycastHit	hit ;
			
			if( Physics.Raycast(ray,out hit,100) )
			{
				if (hit.collider.gameObject.tag == "Finish") 
				{
					if (hit.collider.gameObject.name == "Ta7")
					{
						hit.collider.rigidbody.useGravity = true;
						hit.collider.gameObject.layer = 2;
						// Layer 2 is Unity's Ignore Raycast layer, so later clicks pass through
						// both paired cards.
						gameObject.layer = 2;

						collider.enabled = true;
						
						rigidbody.useGravity = true;

						Destroy (t7.GetComponent("open7_l5"));
						Destroy (GetComponent("open7_1_l5"));
						zaglushka = true;
					}


					if (hit.collider.gameObject.name == "Ta7_1")
					{
						animation.Play("Card_open");
						selected = true;
						
					}
					if ((!zaglushka)&(hit.collider.gameObject.name != "Ta7_1")) 
					{
						animation.Play("Card_close");
						// Only selected is cleared here; the card has no light to switch off.
						selected = false;
					}

					
				}
			}
			
		}		
	}
}
