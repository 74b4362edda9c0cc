/*
 * Handles one card object: a mouse click opens it, lights it cyan and raises the shared static
 * GameManager2.ClickCount2, and once Show1_1 sets selected, Update resolves each left click with a
 * camera raycast of up to 100 units. A Finish-tagged hit named Ta1 is a match. It turns both
 * cards' lights green for two seconds, drops both with gravity, and removes the open1_l2 script on
 * pare along with this one.
 */
using UnityEngine;

public class open1_1_l2 : MonoBehaviour {
	public bool selected = false;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject pare;
	public Transform Pare;
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka=false;
	public void Show1_1 () {
		if (selected == false)
		{
			selected=true;
		}
		
	}
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseDown () {
		Instantiate (Click_Particles,transform.position, Quaternion.identity);
		
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1F);
		GameManager2.ClickCount2++;
		light.enabled = true;
		light.color = Color.cyan;
	}
	
	// Update is called once per frame
	void Update () {
		if (selected)
		{
			if(Input.GetMouseButtonDown(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				if(Physics.Raycast(ray, out hit, 100))
				  {
					if(hit.collider.gameObject.tag == "Finish")
					{
					if (hit.collider.gameObject.name == "Ta1")
					{
						
					hit.collider.rigidbody.useGravity = true;
						
					collider.enabled = true;
					Instantiate (groundhit3,transform.position, Quaternion.identity);
					Instantiate (groundhit3,Pare.position, Quaternion.identity);
					light.color = Color.green;
					pare.light.enabled =true;
					pare.light.color = Color.green;
					Destroy (pare.light,2);
					Destroy (light,2);
					audio.PlayOneShot(getPare, 2.1F);	
					rigidbody.useGravity = true;
					zaglushka =true;
					Destroy (pare.GetComponent("open1_l2"));
					
					Destroy (GetComponent("open1_1_l2"));
					}
					
					
					
					
					// Because of the else below, a hit named Ta1_1 only replays Card_open and
					// keeps selected. Any other Finish-tagged name closes the card unless
					// zaglushka was just set by a match on this click.
					if (hit.collider.gameObject.name == "Ta1_1")
					{
						animation.Play("Card_open");
						selected=true;
					}
				
				else if (zaglushka!=true)
				{
				 if (hit.collider.gameObject.name != "Ta1")
					{
						
						animation.Play("Card_close");
						selected=false;
						light.enabled= false;
					}
				}
				}
			  
			 
			  }
			}
		}
	}
}
