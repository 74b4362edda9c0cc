/*
 * Runs one card of a matching pair with partner t4_1. This card has no collision handler, so only
 * a match removes its script. Clicking spawns particles, plays the open animation and sound,
 * raises a static click counter and lights the card cyan. While selected, a raycast click on the
 * Finish-tagged Ta4_1 matches: both cards turn green, fall under gravity and lose their scripts.
 * Clicking Ta4 leaves the card selected, and any other Finish object closes it.
 */
using UnityEngine;

public class open4_l9 : MonoBehaviour {
	
	public bool selected = false;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t4;
	public GameObject t4_1;
	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka;


	public void Show2(){
		if (selected == false)
		{
			selected = true;
		}
	}

	// Use this for initialization
	void Start () {
	
	}	

	void OnMouseDown(){
		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1F);
		GameManager9.ClickCount9++;
		light.enabled = true;
		light.color = Color.cyan;
	}
	
	// Update is called once per frame
	void Update () {

		if(selected == true ){
			if (Input.GetMouseButtonDown(0)) { 
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit, 100)){
					if (hit.collider.gameObject.tag == "Finish")
					{

						if (hit.collider.gameObject.name == "Ta4_1"){

							collider.enabled=true;	
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled = true;
							t4_1.light.enabled = true;
							t4_1.light.color = Color.green;
							Destroy(t4_1.light,2);
							Destroy(light,2);
						
							audio.PlayOneShot(getPare, 2.1F);
							rigidbody.useGravity = true;
							hit.collider.rigidbody.useGravity = true;
							Destroy(t4_1.GetComponent("open4_1_l9"));
							Destroy(GetComponent("open4_l9"));
							zaglushka = true;
						}
						else if (hit.collider.gameObject.name == "Ta4"){
							
							// Keeps the card selected without replaying its open animation.
							selected = true;}
						
						else if (zaglushka == false) {if (hit.collider.gameObject.name != "Ta4"){
							
								// Clearing selected stops raycast handling until Show2 sets it
								// again; the close animation plays after the light goes off.
								selected = false;
								light.enabled = false;
								animation.Play("Card_close");
								}
						}
					}
				}	
			}	
			
		}
	}
}
