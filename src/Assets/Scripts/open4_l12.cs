/*
 * Opens this card on click and, while it is selected, matches it against Ta4_1. A match spawns
 * effects at this card and at Pare_1, turns both lights green for 2 seconds, stops the Animators
 * on Pare and Pare_1, and removes both scripts. Any other Finish object except Ta4 closes the
 * card.
 */
using UnityEngine;

public class open4_l12: MonoBehaviour {
	/// <summary>
	/// Gates matching in Update. It is set by Show2 and kept by the Ta4 branch.
	/// </summary>
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t4, t4_1;
	public Transform Pare, Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka;
	
	public void Show2 (){
		
		if (selected == false){
			selected = true;
		}
		
	}
	
	
	
	void Start () {
	
	}

	/// <summary>
	/// Any collision turns gravity on and removes this script.
	/// </summary>
	void OnCollisionEnter(){
		rigidbody.useGravity = true;
		Destroy(GetComponent("open4_l12"));
	}
	
	void OnMouseDown () {
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		// Increments GameManager12's static ClickCount12 for every click on the card.
		GameManager12.ClickCount12 ++;
		light.enabled = true;
		light.color = Color.cyan;
		
	}

		
	
	void Update () {
		if (selected == true){
			if(Input.GetMouseButtonDown(0)){//0 - левая кнопка мыши
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				if (Physics.Raycast(ray, out hit, 100.0f)){
					if (hit.collider.gameObject.tag == "Finish"){
						if (hit.collider.gameObject.name == "Ta4_1"){
							collider.enabled = true;
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled = true;
							t4_1.light.enabled = true;
							t4_1.light.color = Color.green;
							// The Light components themselves are destroyed after 2 seconds.
							Destroy(t4_1.light, 2);
							Destroy(light, 2);
							audio.PlayOneShot(getPare, 2.1f);
							rigidbody.useGravity = true;
							hit.collider.rigidbody.useGravity = true;
							Pare.GetComponent<Animator>().enabled = false;
							// This variant stops both Animators.
							Pare_1.GetComponent<Animator>().enabled = false;

							Destroy(t4_1.GetComponent("open4_1_l12"));
							Destroy(GetComponent("open4_l12"));
							// This still runs because Destroy is deferred to the end of the frame.
							zaglushka = true;
						}
						else if (hit.collider.gameObject.name == "Ta4"){
							animation.Play("Card_open");
							selected =true;
							
						}
						else if (zaglushka != true && hit.collider.gameObject.name != "Ta4"){  
							animation.Play("Card_close");
							selected =false;
							light.enabled = false;	
						}
						
					}	
				}
			}
		}			
	}
}
