/*
 * Makes a clickable card that opens on click and pairs with the "Finish"-tagged object named
 * "Ta4". The partner is t4 with its open4_l4 script, and the second effect appears at Pare.
 * OnMouseDown plays the open animation, sound and particles and adds one to
 * GameManager4.ClickCount4. Update reacts only after Show2 or the Inspector sets selected. A left
 * click on "Ta4" completes the pair, "Ta4_1" keeps the card open, and any other "Finish" object
 * closes it. A completed pair or any collision removes this component.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class open4_1_l4 : MonoBehaviour {
	
	public	bool	selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t4;
	public GameObject t4_1;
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
	
	
		

void OnMouseDown() {

	Instantiate(Click_Particles, transform.position, Quaternion.identity);
	animation.Play("Card_open");
	audio.PlayOneShot(click, 2.1f);
	// Static counter in GameManager4; every click on this collider adds one.
	GameManager4.ClickCount4 ++;
	light.enabled=true;
	light.color = Color.cyan;
							
}
/// <summary>
/// Any collision turns gravity on and removes this script, so later clicks are no longer handled.
/// </summary>
void OnCollisionEnter() { 
	rigidbody.useGravity=true;
	Destroy(GetComponent("open4_1_l4"));
		}

void Update() {
	
	if(selected)
			{
				if(Input.GetMouseButtonDown(0))
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit hit;
					// A single raycast of at most 100 units per click; only "Finish"-tagged hits
					// matter.
					if(Physics.Raycast(ray, out hit, 100))
					{
				if (hit.collider.gameObject.tag == "Finish")	{	
				// Completed pair: effects here and at Pare, green lights destroyed after 2
				// seconds, gravity on both bodies, and the scripts on t4 and here removed at the
				// end of the frame, so zaglushka is still set.
				if (hit.collider.gameObject.name == "Ta4"){
					collider.enabled=true;
					Instantiate(groundhit3, transform.position, Quaternion.identity);
					Instantiate(groundhit3, Pare.position, Quaternion.identity);
					light.color=Color.green;
					light.enabled=true;
					t4.light.enabled=true; //vlkliuchaem svet
					t4.light.color=Color.green;	
					Destroy(t4.light, 2); //otklioucheniie sveta
					Destroy(light, 2); //otklioucheniie sveta		
					audio.PlayOneShot(getPare, 2.1f);	//zvuk UHarianya mauchki
					rigidbody.useGravity = true; // itsvok gravitasyi
					hit.collider.rigidbody.useGravity = true;
					Destroy(t4.GetComponent("open4_l4"));		// udaleniie skripta v nashiei mauchki,chto nevupolnialas +vsio3
					Destroy(GetComponent("open4_1_l4"));
					zaglushka=true;
				}//close if t1
				else if (hit.collider.gameObject.name == "Ta4_1"){
					animation.Play("Card_open");
				selected = true;		
					
				}else if (!zaglushka && hit.collider.gameObject.name != "Ta4_1"){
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
