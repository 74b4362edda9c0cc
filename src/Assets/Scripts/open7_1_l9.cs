/*
 * A click adds to GameManager9.ClickCount9, shows particles, plays a sound and lights the card
 * cyan. While selected is true, left clicks are raycast with a range of 100, and only
 * Finish-tagged hits act. Ta7 lights both cards green for 2 seconds, spawns groundhit3 at this
 * card and at Pare, and lets both fall. Ta7_1 keeps the selection, and anything else deselects and
 * closes the card. A collision drops the card and removes its CollisionSound component and this
 * script.
 */
using UnityEngine;

public class open7_1_l9 : MonoBehaviour
{	
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t7;
	public GameObject t7_1;
	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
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

		GameManager9.ClickCount9++;
		light.enabled = true;
		light.color = Color.cyan;
	}


	void OnCollisionEnter()
	{
		rigidbody.useGravity = true;
		Destroy (GetComponent("CollisionSound"));
		Destroy (GetComponent("open7_1_l9"));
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

						collider.enabled = true;

						Instantiate(groundhit3,transform.position,Quaternion.identity);
						Instantiate(groundhit3,Pare.position,Quaternion.identity);

						light.color = Color.green;
						light.enabled = true;
						t7.light.enabled = true;
						t7.light.color = Color.green;	
						Destroy(t7.light, 2f);
						Destroy(light, 2f);
					
						audio.PlayOneShot(getPare,2.1F);

						rigidbody.useGravity = true;
						hit.collider.rigidbody.useGravity = true;

						// The partner's open7_l9 script goes with this one, so neither card keeps
						// handling clicks once paired.
						Destroy (t7.GetComponent("open7_l9"));
						Destroy (GetComponent("open7_1_l9"));
						zaglushka = true;
					}


					if (hit.collider.gameObject.name == "Ta7_1")
					{
						
						// Unlike the other outcomes, this one plays no animation; the card simply
						// stays selected.
						selected = true;
						
					}
					// A matching click has already set zaglushka in the branch above, so only
					// non-matching clicks reach this close step.
					if ((!zaglushka)&(hit.collider.gameObject.name != "Ta7_1")) 
					{
						
						selected = false;
						light.enabled = false;
						animation.Play("Card_close");
					}

					
				}
			}
			
		}		
	}
}
