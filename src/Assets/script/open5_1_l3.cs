/*
 * Runs the second card of a pair matched by clicking the Finish-tagged object Ta5. Each click on
 * this card spawns particles, plays the open animation and sound, counts the click and lowers a
 * shared start time, lighting the card red. While selected, clicking Ta5 matches and removes both
 * card scripts, Ta5_1 keeps the card open, and other Finish objects close it. Any collision drops
 * the card and removes the script.
 */
using UnityEngine;

public class open5_1_l3 : MonoBehaviour {
	
	public bool selected = false;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t5;
	public GameObject t5_1;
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
	void OnCollisionEnter(){
		rigidbody.useGravity = true;
		Destroy(GetComponent("open5_1_l3"));
	}

	void OnMouseDown(){
		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1F);
		GameManager3.ClickCount3++;
		// Each click lowers the shared start time by 10; for example, three clicks lower it by 30
		// in total.
		GameManager3.startTime3 += -10;
		light.enabled = true;
		light.color = Color.red;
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

						if (hit.collider.gameObject.name == "Ta5"){

							collider.enabled=true;	
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled = true;
							t5.light.enabled = true;
							t5.light.color = Color.green;
							Destroy(t5.light,2);
							Destroy(light,2);

							audio.PlayOneShot(getPare, 2.1F);
							rigidbody.useGravity = true;
							hit.collider.rigidbody.useGravity = true;
							// Removing open5_l3 from t5 together with this script ends input
							// handling on both matched cards.
							Destroy(t5.GetComponent("open5_l3"));
							Destroy(GetComponent("open5_1_l3"));
							zaglushka = true;
						}
						else if (hit.collider.gameObject.name == "Ta5_1"){
							
							animation.Play("Card_open");
							selected = true;}
						
						else if (zaglushka == false) {if (hit.collider.gameObject.name != "Ta5_1"){
							
							animation.Play("Card_close");
								selected = false;
								light.enabled = false;}
						}
					}
				}	
			}	
			
		}
	}
}
