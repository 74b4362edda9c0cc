/*
 * Controls the Ta7_1-side card of the Ta7 pair, counting clicks in GameManager11.ClickCount11, the
 * same counter open6_l11 uses. Show2 selects the card, and Update raycasts each left click. Ta7
 * completes the match, Ta7_1 keeps the card open, and other Finish objects close it. On a
 * collision or a match, Pare_1's Animator is stopped and this script removes itself.
 */
using UnityEngine;

public class open7_1_l11 : MonoBehaviour {
	
	public bool selected = false;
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
		if (selected == false)
			selected = true;
		else
			return;
	}
	

	void Start () 
	{
		

	}
	
	
	void OnCollisionEnter () 
	{
		rigidbody.useGravity = true;
		// A collision also stops Pare_1's Animator, so it must be assigned and carry one, or this
		// call throws.
		Pare_1.GetComponent<Animator> ().enabled = false;
		Destroy (GetComponent ("open7_1_l11"));
	}
	
	void OnMouseDown()
	{
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		GameManager11.ClickCount11++;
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
				if (hit.collider.gameObject.tag == "Finish")
				{
					if (hit.collider.gameObject.name == "Ta7")
					{
						collider.enabled = true;
						Instantiate (groundhit3, transform.position, Quaternion.identity);
						Instantiate (groundhit3, Pare.position, Quaternion.identity);
						
						light.color = Color.green;
						light.enabled = true;
						t7.light.enabled = true;
						t7.light.color = Color.green;
						Destroy (t7.light, 2f);
						Destroy (light, 2f);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						// Only Pare_1's Animator is stopped here. Pare only serves as the second
						// groundhit3 position.
						Pare_1.GetComponent<Animator> ().enabled = false;
						hit.collider.rigidbody.useGravity = true;
						
						
						// The partner's open7_l11 script is removed, so neither card reacts to
						// later clicks.
						Destroy (t7.GetComponent ("open7_l11"));
						Destroy (GetComponent ("open7_1_l11"));
						zaglushka = true;
					}					
					
					else if (hit.collider.gameObject.name == "Ta7_1")
					{
						animation.Play("Card_open");
						selected = true;						
					}
					else if (zaglushka == false && hit.collider.gameObject.name != "Ta7_1")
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
