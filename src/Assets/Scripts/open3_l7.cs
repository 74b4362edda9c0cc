/*
 * Makes a clickable card that opens on click and pairs with the "Finish"-tagged object named
 * "Ta3_1". OnMouseDown plays the open animation, sound and particles and adds one to
 * GameManager7.ClickCount7. Show2 or the Inspector must set selected before Update reacts to later
 * left clicks. Each later click raycasts once: "Ta3_1" completes the pair, "Ta3" keeps the card
 * open, and any other "Finish" object closes and deselects it. A completed pair or any collision
 * removes this component.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class open3_l7 : MonoBehaviour {
	
	public	bool	selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t1;
	public GameObject t1_1;
	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka;
	
	

public void Show2() {			
		if(!selected)
			{
				selected = true;
			}
	
	}
	

	void Start () {
		
	}
	
	
	/// <summary>
	/// Any collision turns gravity on and destroys this script, so no further clicks or pairing are
	/// handled.
	/// </summary>
	void OnCollisionEnter() { 
	rigidbody.useGravity=true;
	Destroy(GetComponent("open3_l7"));
		}
		
	
		

void OnMouseDown() {

	Instantiate(Click_Particles, transform.position, Quaternion.identity);
	animation.Play("Card_open");
	audio.PlayOneShot(click, 2.1f);
	// Shared static counter; every click on this collider adds one, selected or not.
	GameManager7.ClickCount7 ++;
	light.enabled=true;
	light.color = Color.cyan;
							
}


void Update() {
	
	if(selected)
			{
				if(Input.GetMouseButtonDown(0))
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit hit;
					// Only hits within 100 units count, and only those tagged "Finish" change
					// anything.
					if(Physics.Raycast(ray, out hit, 100))
					{
				if (hit.collider.gameObject.tag == "Finish")	{	
				if (hit.collider.gameObject.name == "Ta3_1"){
					collider.enabled=true;
					Instantiate(groundhit3, transform.position, Quaternion.identity);
					Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
					light.color=Color.green;
					light.enabled=true;
					t1_1.light.enabled=true; //vlkliuchaem svet
					t1_1.light.color=Color.green;	
					Destroy(t1_1.light, 2); //otklioucheniie sveta
					Destroy(light, 2); //otklioucheniie sveta		
					audio.PlayOneShot(getPare, 2.1f);	//zvuk UHarianya mauchki
					rigidbody.useGravity = true; // itsvok gravitasyi
					// Pare and Pare_1 must both carry an Animator, or GetComponent yields null and
					// these lines throw before the scripts are destroyed.
					Pare.GetComponent<Animator>().enabled=false;
					Pare_1.GetComponent<Animator>().enabled=false;
					hit.collider.rigidbody.useGravity = true;
					Destroy(t1_1.GetComponent("open3_1_l7"));		// udaleniie skripta v nashiei mauchki,chto nevupolnialas +vsio3
					// Removal is deferred to the end of the frame, so zaglushka is still set.
					Destroy(GetComponent("open3_l7"));
					zaglushka=true;
				}//close if t1
				else if (hit.collider.gameObject.name == "Ta3"){
					animation.Play("Card_open");
				selected = true;		
					
				}else if (!zaglushka && hit.collider.gameObject.name != "Ta3"){
					animation.Play("Card_close");
				selected = false;
					light.enabled=false;
					}
			}// close tagFinish
			}//close raycast
			}
		}//close if selected
}//close update
}//close all
