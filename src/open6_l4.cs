/*
 * Pairs this card with any one of three partners, Ta6_1, Ta6_2 or Ta6_3, each with its own light
 * object and Pare position. Update runs three independent if checks, one per partner, on the same
 * raycast hit. Only the last check carries the branches that keep the card open on Ta6 or close
 * it. zaglushka links the checks: a match sets it before the third check runs.
 */
using UnityEngine;

public class open6_l4 : MonoBehaviour {
	
	public bool selected = false;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t6;
	/// <summary>
	/// Each t6_n must have a Light, and Pare_n must be set, for the matching name.
	/// </summary>
	public GameObject t6_1, t6_2, t6_3;
	public Transform Pare, Pare_1, Pare_2, Pare_3;	
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka;
	
	public void Show2()
	{
		if (selected == false)
			selected = true;
		else
			return;
	}
	

	void Start () 
	{
		

	}
	

	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		GameManager4.ClickCount4++;;
		light.enabled = true;
		light.color = Color.cyan;
	}
	

		
	void Update () 
	{		
		if ( selected == true  &&  Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if ( Physics.Raycast(ray, out hit, 100) )
			{
				// Without braces, the inner if is this outer if's whole body. The match block runs
				// only when both tag and name agree.
				if (hit.collider.gameObject.tag == "Finish")
					if (hit.collider.gameObject.name == "Ta6_1")
				{
					collider.enabled = true;
					Instantiate (groundhit3, transform.position, Quaternion.identity);
					Instantiate (groundhit3, Pare_1.position, Quaternion.identity);
					
					light.color = Color.green;
					light.enabled = true;
					t6_1.light.enabled = true;
					t6_1.light.color = Color.green;
					Destroy (t6_1.light, 2f);
					Destroy (light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					hit.collider.rigidbody.useGravity = true;
					
					Destroy (t6_1.GetComponent ("open6_1_l4"));
					Destroy (GetComponent ("open6_l4"));
					// Setting zaglushka here matters. For a hit on Ta6_1, the third check below
					// still runs. That hit is tagged Finish and named neither Ta6_3 nor Ta6, so
					// the close branch would fire unless zaglushka were already true.
					zaglushka = true;
					
				}
				
				
				if (hit.collider.gameObject.tag == "Finish")
					if (hit.collider.gameObject.name == "Ta6_2")
				{
					collider.enabled = true;
					Instantiate (groundhit3, transform.position, Quaternion.identity);
					Instantiate (groundhit3, Pare_2.position, Quaternion.identity);
					
					light.color = Color.green;
					light.enabled = true;
					t6_2.light.enabled = true;
					t6_2.light.color = Color.green;
					Destroy (t6_2.light, 2f);
					Destroy (light, 2f);
					audio.PlayOneShot(getPare, 2.1f);
					rigidbody.useGravity = true;
					hit.collider.rigidbody.useGravity = true;
					
					Destroy (t6_2.GetComponent ("open6_2_l4"));
					Destroy (GetComponent ("open6_l4"));
					// A Ta6_2 hit likewise falls through to the third check, where zaglushka true
					// stops the close.
					zaglushka = true;
					
				}		
				
				// Only this check has the else branches. A Finish hit matching none of the three
				// partners, with zaglushka false, reopens the card on Ta6 and closes it otherwise.
				if (hit.collider.gameObject.tag == "Finish")
				{
						if (hit.collider.gameObject.name == "Ta6_3")
					{
						collider.enabled = true;
						Instantiate (groundhit3, transform.position, Quaternion.identity);
						Instantiate (groundhit3, Pare_3.position, Quaternion.identity);
						
						light.color = Color.green;
						light.enabled = true;
						t6_3.light.enabled = true;
						t6_3.light.color = Color.green;
						Destroy (t6_3.light, 2f);
						Destroy (light, 2f);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						hit.collider.rigidbody.useGravity = true;
						
						Destroy (t6_3.GetComponent ("open6_3_l4"));
						Destroy (GetComponent ("open6_l4"));
						zaglushka = true;
						
					}															
					else if (hit.collider.gameObject.name == "Ta6")
					{
						animation.Play("Card_open");
						selected = true;
					}
					else if (zaglushka == false && hit.collider.gameObject.name != "Ta6")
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
