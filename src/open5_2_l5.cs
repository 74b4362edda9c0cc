/*
 * Handles one card: clicking opens it red and charges GameManager5, and while selected a
 * left-click raycast on a Finish-tagged Ta5, Ta5_1, Ta5_3, Ta5_4 or Ta5_5 pairs it with the t5
 * field of that suffix. Each match lights both cards green, drops both, stops the Pare_2 Animator
 * and removes both card scripts; a click on Ta5_2 keeps the card open and other Finish hits close
 * it unless zaglushka is set.
 */
using UnityEngine;

public class open5_2_l5 : MonoBehaviour
{
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t5;
	public GameObject t5_1;
	public GameObject t5_2;
	public GameObject t5_3;
	public GameObject t5_4;
	public GameObject t5_5;
	/// <summary>
	/// Each Pare transform is where the match effect spawns for its partner; Pare_2 has its
	/// Animator stopped on every match and on any collision, so it must carry one.
	/// </summary>
	public Transform Pare;
	public Transform Pare_1;
	public Transform Pare_2;
	public Transform Pare_3;
	public Transform Pare_4;
	public Transform Pare_5;
	public GameObject groundhit3;
	public AudioClip getPare;
	/// <summary>
	/// Set by any match so the final Finish block in the same Update does not close the card; the
	/// deferred Destroy lets those checks still run.
	/// </summary>
	public bool zaglushka = false;
	
	/// <summary>
	/// Turns selection on so Update handles the next left click; a second call has no effect.
	/// </summary>
	public void Show2()
	{
		if(selected == false)
		{
			selected =  true;
		}
	}
	
	void Start ()
	{
		
	}
	
	/// <summary>
	/// A collision drops the card, freezes the Pare_2 Animator and removes this script.
	/// </summary>
	void OnCollisionEnter()
	{
		rigidbody.useGravity = true;
		Pare_2.GetComponent<Animator>().enabled = false;
		Destroy(GetComponent("open5_2_l5"));
	}
	void OnMouseDown()
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		GameManager5.startTime5 += -10;
		// Each click takes 10 from startTime5, e.g. 45 becomes 35, and adds one to ClickCount5.
		GameManager5.ClickCount5 ++;
		light.enabled = true;
		light.color = Color.red;
	}
	
	void Update()
	{
		if(selected)
		{
			
			if(Input.GetMouseButtonDown(0))
			{
				Ray myRay = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit myHit;
				
				// The ray runs from the main camera through the cursor, limited to 100 units; a
				// miss does nothing.
				if(Physics.Raycast(myRay, out myHit, 100))
				{
					// Four independent ifs precede the final block, so one click can match here
					// and still reach the Ta5_5 and close checks below.
					if(myHit.collider.gameObject.tag == "Finish" && myHit.collider.gameObject.name == "Ta5")
					{
						//master card
						collider.enabled = true;
						//Signal
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare.position, Quaternion.identity);
						//first card
						light.color = Color.green;
						light.enabled = true;
						//seconde card
						t5.light.enabled = true;
						t5.light.color = Color.green;
						Destroy(t5.light, 2);
						Destroy(light, 2);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						// Gravity goes to the clicked object's Rigidbody, not to t5, so the hit
						// collider must have one.
						myHit.collider.rigidbody.useGravity = true;
						Pare_2.GetComponent<Animator>().enabled = false;
						// The partner script is looked up by class name string, so renaming that
						// class breaks this lookup.
						Destroy (t5.GetComponent("open5_l5"));
						Destroy(GetComponent("open5_2_l5"));
						zaglushka = true;
					}
					if(myHit.collider.gameObject.tag == "Finish" && myHit.collider.gameObject.name == "Ta5_1")
					{
						//master card
						collider.enabled = true;
						//Signal
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
						//first card
						light.color = Color.green;
						light.enabled = true;
						//seconde card
						t5_1.light.enabled = true;
						t5_1.light.color = Color.green;
						Destroy(t5_1.light, 2);
						Destroy(light, 2);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						myHit.collider.rigidbody.useGravity = true;
						Pare_2.GetComponent<Animator>().enabled = false;
						Destroy (t5_1.GetComponent("open5_1_l5"));
						Destroy(GetComponent("open5_2_l5"));
						zaglushka = true;
					}
					if(myHit.collider.gameObject.tag == "Finish" && myHit.collider.gameObject.name == "Ta5_3")
					{
						//master card
						collider.enabled = true;
						//Signal
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare_3.position, Quaternion.identity);
						//first card
						light.color = Color.green;
						light.enabled = true;
						//seconde card
						t5_3.light.enabled = true;
						t5_3.light.color = Color.green;
						Destroy(t5_3.light, 2);
						Destroy(light, 2);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						Pare_2.GetComponent<Animator>().enabled = false;
						// The Ta5_3 and Ta5_4 matches also stop the partner's own Pare Animator.
						Pare_3.GetComponent<Animator>().enabled = false;
						myHit.collider.rigidbody.useGravity = true;
						Destroy (t5_3.GetComponent("open5_3_l5"));
						Destroy(GetComponent("open5_2_l5"));
						zaglushka = true;
					}
					if(myHit.collider.gameObject.tag == "Finish" && myHit.collider.gameObject.name == "Ta5_4")
					{
						//master card
						collider.enabled = true;
						//Signal
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare_4.position, Quaternion.identity);
						//first card
						light.color = Color.green;
						light.enabled = true;
						//seconde card
						t5_4.light.enabled = true;
						t5_4.light.color = Color.green;
						Destroy(t5_4.light, 2);
						Destroy(light, 2);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						Pare_2.GetComponent<Animator>().enabled = false;
						Pare_4.GetComponent<Animator>().enabled = false;
						myHit.collider.rigidbody.useGravity = true;
						Destroy (t5_4.GetComponent("open5_4_l5"));
						Destroy(GetComponent("open5_2_l5"));
						zaglushka = true;
					}
					// E.g. after a Ta5_3 match the name is not Ta5_5 or Ta5_2 and zaglushka is
					// true, so neither else branch runs.
					if(myHit.collider.gameObject.tag == "Finish" )
					{
						if(myHit.collider.gameObject.name == "Ta5_5")
						{
							//master card
							collider.enabled = true;
							//Signal
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_5.position, Quaternion.identity);
							//first card
							light.color = Color.green;
							light.enabled = true;
							//seconde card
							t5_5.light.enabled = true;
							t5_5.light.color = Color.green;
							Destroy(t5_5.light, 2);
							Destroy(light, 2);
							audio.PlayOneShot(getPare, 2.1f);
							rigidbody.useGravity = true;
							Pare_2.GetComponent<Animator>().enabled = false;
							myHit.collider.rigidbody.useGravity = true;
							Destroy (t5_5.GetComponent("open5_5_l5"));
							Destroy(GetComponent("open5_2_l5"));
							zaglushka = true;
						}
						else if( myHit.collider.gameObject.name == "Ta5_2")
						{
							animation.Play("Card_open");
							selected =  true;
						}
						else if(zaglushka == false && myHit.collider.gameObject.name != "Ta5_2")
						{
							// A Finish click on anything else before a match closes the card,
							// deselects it and hides its light.
							animation.Play("Card_close");
							selected =  false;
							light.enabled = false;
						}
					}
					
				}
			}
		}
	}
}
