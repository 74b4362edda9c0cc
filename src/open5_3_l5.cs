/*
 * Runs one card of a matching board. A press on its collider opens the card, lights it red and
 * updates the shared GameManager5 counters. Once selected is true, each left click is raycast to
 * find an object tagged Finish. Hitting a partner name lights both cards green, turns on gravity
 * for both, spawns groundhit3 at both spots and removes both card components. Hitting this card's
 * own name keeps it open, and any other Finish hit closes it. Fields are paired by suffix, so
 * Ta5_2 goes with t5_2, Pare_2 and the component name open5_2_l5.
 */
using UnityEngine;

public class open5_3_l5 : MonoBehaviour {
	/// <summary>
	/// Gates all raycast handling in Update. This class sets it true only in Show2 and the own-name
	/// branch, and clears it when the card closes.
	/// </summary>
	public bool selected ;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t5, t5_1, t5_2, t5_3, t5_4, t5_5;
	public Transform Pare, Pare_1, Pare_2, Pare_3, Pare_4,Pare_5;
	public  GameObject groundhit3;
	public AudioClip getPare;
	/// <summary>
	/// Set on a match so that the closing branch at the end of Update cannot run later in that same
	/// frame.
	/// </summary>
	public bool zaglushka;
	
	
	/// <summary>
	/// Only ever sets selected to true. Nothing in this class calls it, and calling it while
	/// already selected changes nothing.
	/// </summary>
	public void Show2(){
		
		if(!selected)
		{
			
			selected = true;
			
		}
	}
	
	// Use this for initialization
	void Start(){
		
	}
	
	/// <summary>
	/// Any collision turns gravity on, stops the Pare_3 Animator and removes this component, so the
	/// card no longer reacts to clicks or runs Update.
	/// </summary>
	void OnCollisionEnter()		{
		
		rigidbody.useGravity = true;
		
		Pare_3.GetComponent<Animator>().enabled = false;
		Destroy (GetComponent ("open5_3_l5"));
		
	}
	
	/// <summary>
	/// Runs on every press over this card's collider, whether or not it is selected. Each press
	/// takes 10 off GameManager5.startTime5 and adds 1 to ClickCount5, so three presses lower
	/// startTime5 by 30.
	/// </summary>
	void OnMouseDown(){
		
		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		animation.Play ("Card_open");
		audio.PlayOneShot(click, 2.1f);
		GameManager5.startTime5 += -10;
		GameManager5.ClickCount5 ++;		
		light.enabled = true;
		light.color = Color.red;
	}
	
	void Update(){
		if (selected && (Input.GetMouseButtonDown (0))) {
			Ray ray= Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			// Rays reach only 100 units. A miss, or a hit on an object not tagged Finish, leaves
			// the card unchanged.
			if(Physics.Raycast(ray, out hit, 100))
			{
				if (hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta5"){
					
					
					collider.enabled = true;
					Instantiate(groundhit3,transform.position,Quaternion.identity);
					Instantiate(groundhit3,Pare.position,Quaternion.identity);
					light.color = Color.green;
					light.enabled = true;
					t5.light.enabled = true;
					t5.light.color = Color.green;
					// Both Light components are removed after 2 seconds, so the green glow lasts
					// that long and later code cannot turn those lights on again.
					Destroy(t5.light, 2f);
					Destroy(light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					
					hit.collider.rigidbody.useGravity = true;
					Pare_3.GetComponent<Animator>().enabled = false;
					Destroy (t5.GetComponent("open5_l5"));
					// Unity carries out Destroy at the end of the frame, so the rest of this
					// Update still runs. The zaglushka flag set next keeps the final branch from
					// closing the card.
					Destroy (GetComponent ("open5_3_l5"));
					zaglushka = true;
				}
				
				// Example: with this card selected, a click on Ta5_1 spawns groundhit3 here and at
				// Pare_1. It turns this light and t5_1's light green, enables gravity on both
				// rigidbodies and removes open5_1_l5 from t5_1.
				if(hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta5_1"){
					
					collider.enabled = true;
					Instantiate(groundhit3,transform.position,Quaternion.identity);
					Instantiate(groundhit3,Pare_1.position,Quaternion.identity);
					light.color = Color.green;
					light.enabled = true;
					t5_1.light.enabled = true;
					t5_1.light.color = Color.green;
					Destroy(t5_1.light, 2f);
					Destroy(light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					
					hit.collider.rigidbody.useGravity = true;
					Pare_3.GetComponent<Animator>().enabled = false;
					Destroy (t5_1.GetComponent("open5_1_l5"));
					Destroy (GetComponent ("open5_3_l5"));
					zaglushka = true;
				}
				
				if(hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta5_2"){
					
					collider.enabled = true;
					Instantiate(groundhit3,transform.position,Quaternion.identity);
					Instantiate(groundhit3,Pare_2.position,Quaternion.identity);
					light.color = Color.green;
					light.enabled = true;
					t5_2.light.enabled = true;
					t5_2.light.color = Color.green;
					Destroy(t5_2.light, 2f);
					Destroy(light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					
					
					// Only the Ta5_2 branch also stops the Pare_2 Animator; Pare_3 is stopped in
					// every branch.
					Pare_2.GetComponent<Animator>().enabled = false;
					Pare_3.GetComponent<Animator>().enabled = false;
					hit.collider.rigidbody.useGravity = true;
					Destroy (t5_2.GetComponent("open5_2_l5"));
					Destroy (GetComponent ("open5_3_l5"));
					zaglushka = true;
				}
				if(hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta5_4"){
					
					collider.enabled = true;
					Instantiate(groundhit3,transform.position,Quaternion.identity);
					Instantiate(groundhit3,Pare_4.position,Quaternion.identity);
					light.color = Color.green;
					light.enabled = true;
					t5_4.light.enabled = true;
					t5_4.light.color = Color.green;
					Destroy(t5_4.light, 2f);
					Destroy(light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					Pare_4.GetComponent<Animator>().enabled = false;	
					Pare_3.GetComponent<Animator>().enabled = false;		
					hit.collider.rigidbody.useGravity = true;
					Destroy (t5_4.GetComponent("open5_4_l5"));
					Destroy (GetComponent ("open5_3_l5"));
					zaglushka = true;
				}
				// Ta5_5 is tested inside this outer Finish check, so the else-if chain below
				// handles only names other than Ta5_5.
				if(hit.collider.gameObject.tag == "Finish"){if( hit.collider.gameObject.name == "Ta5_5"){
						
						collider.enabled = true;
						Instantiate(groundhit3,transform.position,Quaternion.identity);
						Instantiate(groundhit3,Pare_5.position,Quaternion.identity);
						light.color = Color.green;
						light.enabled = true;
						t5_5.light.enabled = true;
						t5_5.light.color = Color.green;
						Destroy(t5_5.light, 2f);
						Destroy(light, 2f);
						audio.PlayOneShot(getPare, 2.1f);
						
						rigidbody.useGravity = true;
						Pare_3.GetComponent<Animator>().enabled = false;	
						hit.collider.rigidbody.useGravity = true;
						Destroy (t5_5.GetComponent("open5_5_l5"));
						Destroy (GetComponent ("open5_3_l5"));
						zaglushka = true;
					}
					
					else if(hit.collider.gameObject.name == "Ta5_3")
					{
						// Clicking this card's own name replays the opening animation and keeps it
						// selected.
						animation.Play ("Card_open");
						selected = true;
						
					}
					else if(!zaglushka && hit.collider.gameObject.name != "Ta5_3")
					{
						// Reached for Finish objects other than Ta5_5 and Ta5_3 only while
						// zaglushka is still false. Ta5, Ta5_1, Ta5_2 and Ta5_4 have already set
						// it true above, so only unlisted Finish names close the card.
						animation.Play ("Card_close");
						selected = false;
						light.enabled = false;
					}
				}				
			}
		}
	}
}
