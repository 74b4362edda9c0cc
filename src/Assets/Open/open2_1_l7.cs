/*
 * Runs a clickable card that pairs with one of three targets tagged "Finish" (Ta2, Ta2_2, Ta2_3),
 * each linked to its own GameObject and Transform. Pressing the card opens it, lights it cyan and
 * increments the shared static GameManager7.ClickCount7. Once selected is true, a later click that
 * hits a target turns both lights green, lets both bodies fall and stops two Animators. It then
 * removes this script and the counterpart's script.
 */
using UnityEngine;

public class open2_1_l7 : MonoBehaviour {
	
	/// <summary>
	/// Gates the raycast in Update. Show2 or a Ta2_1 hit sets it, and the close branch clears it.
	/// </summary>
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t1;
	public GameObject t1_1;
	public GameObject t1_2;
	public GameObject t1_3;
	public Transform Pare;
	public Transform Pare_1;
	public Transform Pare_2;
	public Transform Pare_3;
	public GameObject groundhit3;
	public AudioClip getPare;
	/// <summary>
	/// Set by every match so that the close branch later in the same Update is skipped. Nothing
	/// here clears it.
	/// </summary>
	public bool zaglushka;
	
	public void Show2()
	{
		if(selected==false)
		{
		selected=true;
		}
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Any collision lets the card fall and removes this script, which ends both its press handling
	/// and its matching.
	/// </summary>
	void OnCollisionEnter()
	{
		rigidbody.useGravity=true;
		Destroy(GetComponent("open2_1_l7"));
	}
	
	void OnMouseDown()
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		// This static counter goes up on every press over this collider, whether or not the card
		// is selected.
		GameManager7.ClickCount7++;
		light.enabled=true;
		light.color=Color.cyan;
	}
	
	
	void Update () {

				// GetMouseButtonDown is true only in the press frame, so each click is tested
				// once. A miss within 100 units does nothing.
				if(Input.GetMouseButtonDown(0)==true && selected==true)
		{
				    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				    RaycastHit hit;
				    if (Physics.Raycast(ray, out hit, 100)) 
					{	
				         if((hit.collider.gameObject.tag == ("Finish")) && (hit.collider.gameObject.name == ("Ta2")))
							{	
							
							collider.enabled=true;
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare.position, Quaternion.identity);
							
							light.color=Color.green;
							light.enabled=true;
							t1.light.enabled=true;
							t1.light.color=Color.green;
							// Both Light components are removed after 2 seconds, which ends the
							// green flash.
							Destroy(t1.light,2);
							Destroy(light,2);
							audio.PlayOneShot(getPare, 2.1f);
							
							rigidbody.useGravity=true;
							hit.collider.rigidbody.useGravity=true;
							
							Pare.GetComponent<Animator>().enabled=false;
							Pare_1.GetComponent<Animator>().enabled=false;
							
							Destroy(t1.GetComponent("open2_l7"));
							// Destroy takes effect at the end of the frame, so the rest of this
							// Update still runs.
							Destroy(GetComponent("open2_1_l7"));
							zaglushka=true;
	
							}	
						
						if((hit.collider.gameObject.tag == ("Finish")) && (hit.collider.gameObject.name == ("Ta2_2")))
							{	
							
							collider.enabled=true;
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_2.position, Quaternion.identity);
							
							light.color=Color.green;
							light.enabled=true;
							t1_2.light.enabled=true;
							t1_2.light.color=Color.green;
							Destroy(t1_2.light,2);
							Destroy(light,2);
							audio.PlayOneShot(getPare, 2.1f);
							
							rigidbody.useGravity=true;
							hit.collider.rigidbody.useGravity=true;
							
							Pare_1.GetComponent<Animator>().enabled=false;
							Pare_2.GetComponent<Animator>().enabled=false;
							
							Destroy(t1_2.GetComponent("open2_2_l7"));
							Destroy(GetComponent("open2_1_l7"));
							zaglushka=true;
	
							}	
						
						// Only "Finish" hits reach the keep-open and close branches. Any other hit
						// leaves the selection unchanged.
						if(hit.collider.gameObject.tag == ("Finish"))
						{
						
						if((hit.collider.gameObject.name == ("Ta2_3")))
							{	
							
							collider.enabled=true;
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_3.position, Quaternion.identity);
							
							light.color=Color.green;
							light.enabled=true;
							t1_3.light.enabled=true;
							t1_3.light.color=Color.green;
							Destroy(t1_3.light,2);
							Destroy(light,2);
							audio.PlayOneShot(getPare, 2.1f);
							
							rigidbody.useGravity=true;
							hit.collider.rigidbody.useGravity=true;
							
							Pare_1.GetComponent<Animator>().enabled=false;
							Pare_3.GetComponent<Animator>().enabled=false;
							
							Destroy(t1_3.GetComponent("open2_3_l7"));
							Destroy(GetComponent("open2_1_l7"));
							zaglushka=true;
	
							}	
						else if (hit.collider.gameObject.name == ("Ta2_1"))
						{
							// Ta2_1 replays the open animation and keeps the card selected.
							animation.Play("Card_open");
							selected=true;
						}
						else if ((zaglushka==false)&&hit.collider.gameObject.name != ("Ta2_1"))
						{
						// For example, after a Ta2 match zaglushka is true, so this branch is
						// skipped even though the name is not Ta2_1. Without a match, the card
						// closes.
						animation.Play("Card_close");
						selected=false;
						light.enabled=false;
						}
						}
					}
		}
	}
}
