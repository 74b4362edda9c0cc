/*
 * Lets a card be opened by a click and paired with partners named Ta3, Ta3_2 or Ta3_3. A click
 * lights it red, adds one to GameManager12.ClickCount12 and lowers GameManager12.startTime12 by
 * 10. While selected is true, each new left click is raycast. A partner hit flashes both cards
 * green, drops them under gravity and removes both scripts, and any other Finish object, apart
 * from Ta3_1, closes and deselects the card.
 */
using UnityEngine;

public class open3_1_l12 : MonoBehaviour {

	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t3;
	
	public GameObject t3_1, t3_2, t3_3;
	public Transform Pare, Pare_1, Pare_2, Pare_3;
	public GameObject groundhit3;
	public AudioClip getPare;

	public bool zaglushka;

	void Start () {

	}	
	
	void OnMouseDown () {
		Instantiate (Click_Particles,transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1f);
		GameManager12.startTime12 += -10;
		GameManager12.ClickCount12++;
		light.enabled=true;
		light.color = Color.red;
	}
		
		
	void Update () {		
		// The brace-less if makes selected gate the whole click check.
		if (selected)
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;			
			if (Physics.Raycast (ray, out hit, 100)) 
			{
				if (hit.collider.gameObject.tag == ("Finish")) 
				{
					// Matching Ta3 uses t3 and Pare but, unlike the Ta3_2 and Ta3_3 branches,
					// leaves every Animator running.
					if (hit.collider.gameObject.name == ("Ta3")) 
					{
						collider.enabled=true;
						Instantiate (groundhit3,transform.position, Quaternion.identity);
						Instantiate (groundhit3,Pare.position, Quaternion.identity);
						light.color = Color.green;
						light.enabled=true;
						t3.light.enabled=true;
						t3.light.color = Color.green;
						Destroy(t3.light, 2f);
						// Both Light components are destroyed after two seconds, ending the green
						// flash.
						Destroy(light, 2f);
						audio.PlayOneShot(getPare,2.1f);
						rigidbody.useGravity = true;
						hit.collider.rigidbody.useGravity = true;
						Destroy(t3.GetComponent("open3_l12"));
						Destroy(GetComponent("open3_1_l12"));
						// Set so the final else does not close the card in this same call; the
						// Destroy above waits until frame end.
						zaglushka=true;
					}	

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta3_2")) 
						{
							collider.enabled=true;
							Instantiate (groundhit3,transform.position, Quaternion.identity);
							Instantiate (groundhit3,Pare_2.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled=true;
							t3_2.light.enabled=true;
							t3_2.light.color = Color.green;
							Destroy(t3_2.light, 2f);
							Destroy(light, 2f);
							audio.PlayOneShot(getPare,2.1f);
							rigidbody.useGravity = true;
							// Only the partner's Pare_2 Animator is stopped; Pare itself keeps
							// animating.
							Pare_2.GetComponent<Animator>().enabled = false;
							hit.collider.rigidbody.useGravity = true;
							Destroy(t3_2.GetComponent("open3_2_l12"));
							Destroy(GetComponent("open3_1_l12"));
							zaglushka=true;
						}	
					}

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta3_3")) 
						{
							collider.enabled=true;
							Instantiate (groundhit3,transform.position, Quaternion.identity);
							Instantiate (groundhit3,Pare_3.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled=true;
							t3_3.light.enabled=true;
							t3_3.light.color = Color.green;
							Destroy(t3_3.light, 2f);
							Destroy(light, 2f);
							audio.PlayOneShot(getPare,2.1f);
							rigidbody.useGravity = true;
							Pare_3.GetComponent<Animator>().enabled = false;
							hit.collider.rigidbody.useGravity = true;
							Destroy(t3_3.GetComponent("open3_3_l12"));
							Destroy(GetComponent("open3_1_l12"));
							zaglushka=true;
						}	
					}

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta3_1")) 
						{
							// Reopens and stays selected when the clicked object is Ta3_1.
							animation.Play("Card_open");
							selected = true;
						}
						else 
							if (!zaglushka)
							if (hit.collider.gameObject.name != ("Ta3_1"))
					   {
							animation.Play("Card_close");
							selected = false;
							// Turning the light off clears the red set on click.
							light.enabled=false;						
					   }
               		}
				}
			}
		}
	}
	
	/// <summary>
	/// Turns on the gate that Update checks before any raycast.
	/// </summary>
	public void Show2 () {
		if (!selected) {
			selected = true;		
		}
	}
}
