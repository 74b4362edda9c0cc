/*
 * Lets a card be opened by a click and paired with one of three partner cards. A click plays
 * Card_open, lights it cyan and adds one to GameManager7.ClickCount7. While selected is true, each
 * new left click is raycast. Hitting a Finish object named Ta2_1, Ta2_2 or Ta2_3 flashes both
 * cards green, drops them under gravity and removes both scripts, while other Finish hits, apart
 * from Ta2, close and deselect the card.
 */
using UnityEngine;

public class open2_l7 : MonoBehaviour {

	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t1;
	
	public GameObject t1_1, t1_2, t1_3;
	/// <summary>
	/// Pare's Animator is disabled on every match; Pare_1 to Pare_3 mark where the partner's
	/// groundhit3 effect spawns and have their own Animator disabled too.
	/// </summary>
	public Transform Pare, Pare_1, Pare_2, Pare_3;
	public GameObject groundhit3;
	public AudioClip getPare;

	/// <summary>
	/// Set on a match so the closing branch later in the same Update call is skipped.
	/// </summary>
	public bool zaglushka;

	void Start () {

	}	
	
	void OnMouseDown () {
		Instantiate (Click_Particles,transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1f);
		GameManager7.ClickCount7++;
		light.enabled=true;
		light.color = Color.cyan;
	}
		
		/// <summary>
		/// Any collision enables gravity and removes this script, so the card stops reacting to
		/// clicks.
		/// </summary>
		void OnCollisionEnter () {
		rigidbody.useGravity = true;
		Destroy(GetComponent("open2_l7"));
		}
	
	void Update () {		
		// Without braces this if guards the whole block below: the ray is cast only while selected
		// and only on the frame the left button goes down.
		if (selected)
		if (Input.GetMouseButtonDown(0)) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;			
			if (Physics.Raycast (ray, out hit, 100)) 
			{
				if (hit.collider.gameObject.tag == ("Finish")) 
				{
					if (hit.collider.gameObject.name == ("Ta2_1")) 
					{
						collider.enabled=true;
						Instantiate (groundhit3,transform.position, Quaternion.identity);
						Instantiate (groundhit3,Pare_1.position, Quaternion.identity);
						light.color = Color.green;
						light.enabled=true;
						t1_1.light.enabled=true;
						t1_1.light.color = Color.green;
						Destroy(t1_1.light, 2f);
						Destroy(light, 2f);
						audio.PlayOneShot(getPare,2.1f);
						rigidbody.useGravity = true;
						hit.collider.rigidbody.useGravity = true;
						Pare.GetComponent<Animator>().enabled = false;
						Pare_1.GetComponent<Animator>().enabled = false;
						Destroy(t1_1.GetComponent("open2_1_l7"));
						// Destroy is deferred to the end of the frame, so the checks below still
						// run in this call.
						Destroy(GetComponent("open2_l7"));
						zaglushka=true;
					}	

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta2_2")) 
						{
							collider.enabled=true;
							Instantiate (groundhit3,transform.position, Quaternion.identity);
							Instantiate (groundhit3,Pare_2.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled=true;
							t1_2.light.enabled=true;
							t1_2.light.color = Color.green;
							Destroy(t1_2.light, 2f);
							Destroy(light, 2f);
							audio.PlayOneShot(getPare,2.1f);
							rigidbody.useGravity = true;
							hit.collider.rigidbody.useGravity = true;
							Pare.GetComponent<Animator>().enabled = false;
							Pare_2.GetComponent<Animator>().enabled = false;
							Destroy(t1_2.GetComponent("open2_2_l7"));
							Destroy(GetComponent("open2_l7"));
							zaglushka=true;
						}	
					}

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta2_3")) 
						{
							collider.enabled=true;
							Instantiate (groundhit3,transform.position, Quaternion.identity);
							Instantiate (groundhit3,Pare_3.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled=true;
							t1_3.light.enabled=true;
							t1_3.light.color = Color.green;
							Destroy(t1_3.light, 2f);
							Destroy(light, 2f);
							audio.PlayOneShot(getPare,2.1f);
							rigidbody.useGravity = true;
							hit.collider.rigidbody.useGravity = true;
							Pare.GetComponent<Animator>().enabled = false;
							Pare_3.GetComponent<Animator>().enabled = false;
							Destroy(t1_3.GetComponent("open2_3_l7"));
							Destroy(GetComponent("open2_l7"));
							zaglushka=true;
						}	
					}

					if (hit.collider.gameObject.tag == ("Finish")) 
					{
						if (hit.collider.gameObject.name == ("Ta2")) 
						{
							animation.Play("Card_open");
							selected = true;
						}
						else 
							if (!zaglushka)
							if (hit.collider.gameObject.name != ("Ta2"))
					   {
							animation.Play("Card_close");
							selected = false;
							light.enabled=false;						
					   }
               		}
				}
			}
		}
	}
	
	/// <summary>
	/// Setting selected is what enables the click handling in Update.
	/// </summary>
	public void Show2 () {
		if (!selected) {
			selected = true;		
		}
	}
}
