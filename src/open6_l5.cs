/*
 * Pairs this card with Ta6_1, like the other card scripts but without lights, effects or a match
 * sound. The click counter is GameManager5.ClickCount5. Show2 arms the card, and Update tests each
 * left click with a 100-unit raycast against Finish-tagged objects.
 */
using UnityEngine;

public class open6_l5 : MonoBehaviour {
	
	public bool selected = false;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t6;
	public GameObject t6_1;
	
	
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
		GameManager5.ClickCount5++;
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
					if (hit.collider.gameObject.name == "Ta6_1")
					{
						hit.collider.rigidbody.useGravity = true;
						// Layer 2 is Unity's built-in Ignore Raycast layer. Moving both objects
						// there keeps later raycasts from hitting them.
						hit.collider.gameObject.layer = 2;
						
						gameObject.layer = 2;
						collider.enabled = true;
						
						rigidbody.useGravity = true;
						
						Destroy (t6_1.GetComponent ("open6_1_l5"));
						// Both pairing scripts are removed. The pair then only falls under gravity
						// and no longer responds to clicks.
						Destroy (GetComponent ("open6_l5"));
						
						zaglushka = true;
					}															
					else if (hit.collider.gameObject.name == "Ta6")
					{
						animation.Play("Card_open");
						selected = true;						
					}
					else if (zaglushka == false && hit.collider.gameObject.name != "Ta6")
					{
						// This branch runs for other Finish hits while zaglushka is false.
						animation.Play("Card_close");
						selected = false;						
					}
				}	
			}
		}
		

	}
}
