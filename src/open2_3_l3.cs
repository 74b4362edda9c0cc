/*
 * Runs one card of a pairing game: a click opens it, lights it cyan and counts the click, while
 * Show2 marks it selected so that Update handles the next left click. A click on a "Finish"-tagged
 * Ta2, Ta2_1 or Ta2_2 pairs this card with t2, t2_1 or t2_2, flashes both green, lets both fall
 * and removes both scripts. Ta2_3 keeps it open, and any other "Finish" object closes it.
 */
using UnityEngine;

public class open2_3_l3 : MonoBehaviour {

	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;

	public GameObject t2;
	public GameObject t2_1;
	public GameObject t2_2;
	public GameObject t2_3;

	public Transform Pare;
	public Transform Pare_1;
	public Transform Pare_2;
	public Transform Pare_3;
	public GameObject groundhit3;
	public AudioClip getPare;

	public bool zaglushka;

	public void Show2(){
		if (selected !=true) {
			selected = true;
		}
	}

	void Start () {
	
	}

	void OnCollisionEnter() {
		rigidbody.useGravity = true;
	    Destroy (GetComponent("open2_3_l3"));
	}

	/// <summary>
	/// Opening does not set selected; until Show2 is called, Update ignores mouse clicks.
	/// </summary>
	void OnMouseDown () {
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play ("Card_open");
		audio.PlayOneShot (click, 2.1f);
		GameManager3.ClickCount3++;
		this.light.enabled = true;
		this.light.color = Color.cyan;
	}

	void Update () {
	
		if (selected && Input.GetMouseButtonDown (0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);			
			RaycastHit hit;		
			if(Physics.Raycast(ray, out hit, 100.0f))	
			{
				if(hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta2")
				{
					collider.enabled = true;

					Instantiate(groundhit3, transform.position, Quaternion.identity);
					Instantiate(groundhit3, Pare.position, Quaternion.identity);

					this.light.color = Color.green;
					this.light.enabled = true;
					t2.light.enabled = true;
					t2.light.color = Color.green;
					Destroy (t2.light, 2.0f);
					Destroy (this.light, 2.0f);

					audio.PlayOneShot (getPare, 2.1f);

					rigidbody.useGravity = true;
					hit.collider.rigidbody.useGravity = true;

					Destroy(t2.GetComponent("open2_l3"));
					Destroy(GetComponent("open2_3_l3"));
					// Destroy takes effect only after this frame, so the tests below still run.
					// For a hit on Ta2 the flow skips the Ta2_2 and Ta2_3 tests and reaches the
					// last else-if, where this flag being true stops the card from closing right
					// after it paired.
					zaglushka = true;
				}
				if(hit.collider.gameObject.tag == "Finish" && hit.collider.gameObject.name == "Ta2_1")
				{
					collider.enabled = true;
					
					Instantiate(groundhit3, transform.position, Quaternion.identity);
					Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
					
					this.light.color = Color.green;
					this.light.enabled = true;
					t2_1.light.enabled = true;
					t2_1.light.color = Color.green;
					Destroy (t2_1.light, 2.0f);
					Destroy (this.light, 2.0f);
					
					audio.PlayOneShot (getPare, 2.1f);
					
					rigidbody.useGravity = true;
					hit.collider.rigidbody.useGravity = true;
					
					Destroy(t2_1.GetComponent("open2_1_l3"));
					Destroy(GetComponent("open2_3_l3"));
					zaglushka = true;
				}
				if(hit.collider.gameObject.tag == "Finish"){
					if(hit.collider.gameObject.name == "Ta2_2")
					{
						collider.enabled = true;
						
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare_2.position, Quaternion.identity);
						
						this.light.color = Color.green;
						this.light.enabled = true;
						t2_2.light.enabled = true;
						t2_2.light.color = Color.green;
						Destroy (t2_2.light, 2.0f);
						Destroy (this.light, 2.0f);
						
						audio.PlayOneShot (getPare, 2.1f);
						
						rigidbody.useGravity = true;
						hit.collider.rigidbody.useGravity = true;
						
						Destroy(t2_2.GetComponent("open2_2_l3"));
						Destroy(GetComponent("open2_3_l3"));
						zaglushka = true;
					}
					else if(hit.collider.gameObject.name == "Ta2_3")
		   			{
					    animation.Play ("Card_open");
						selected = true;
					}
					else if(zaglushka != true && hit.collider.gameObject.name != "Ta2_3")
					{
						// Reached only for a "Finish" object other than Ta2_3 while no pair is
						// made: the card flips back and drops selected, so Show2 has to run again
						// before another match can happen.
						animation.Play ("Card_close");
						selected = false;
						this.light.enabled = false;
					}
				}
			}
		}
		
	}
}
