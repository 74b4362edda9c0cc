/*
 * Runs one card whose click opens it with particles, sound and a cyan light, counted in
 * GameManager6.ClickCount6. Once selected is true, Update raycasts left clicks, and only
 * Finish-tagged targets matter. Ta1_3 completes a pairing with t1 and Pare, Ta1_2 keeps the card
 * open, and anything else closes it. Pairing or any collision makes the card fall and removes this
 * script.
 */
using UnityEngine;

public class open1_2_l6 : MonoBehaviour {
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t1;
	public GameObject t1_1;
	public Transform Pare;
	public Transform Pare_1;
	
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka=false;
	public void Show2(){
		if (selected==false)
			selected = true;
		
	}
	// Use this for initialization
	void Start () {
		
	}
	/// <summary>
	/// Any collision turns gravity on and strips the script, ending click handling.
	/// </summary>
	void OnCollisionEnter(){
		rigidbody.useGravity=true;
		Destroy (this.GetComponent("open1_2_l6"));
	}
	/// <summary>
	/// A click opens the card but leaves selected unchanged.
	/// </summary>
	void OnMouseDown(){
		Instantiate (Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1f);
		GameManager6.ClickCount6++;
		light.enabled=true;
		light.color = Color.cyan;
		
	}
	// Update is called once per frame
	void Update () {
		// Update is inert until Show2 sets selected.
		if (selected == true)
			if (Input.GetMouseButtonDown(0)) {
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit;
				if (Physics.Raycast (ray, out hit, 100f)) {
					if (hit.collider.gameObject.tag == "Finish") {
						// Ta1_3 is the only target that pairs this card; hits within 100 units
						// count.
						if (hit.collider.gameObject.name == "Ta1_3") {
							collider.enabled = true;
							Instantiate (groundhit3, transform.position, Quaternion.identity);
							Instantiate (groundhit3, Pare.position, Quaternion.identity);
							light.color = Color.green;
							light.enabled=true;
							t1.light.enabled=true;
							t1.light.color = Color.green;
							Destroy (t1.light, 2);
							Destroy (light, 2);
							audio.PlayOneShot(getPare,2.1f);
							rigidbody.useGravity=true;
							hit.collider.rigidbody.useGravity=true;
							// The pairing lights t1 but stops the Animator on Pare_1 and removes
							// open1_3_l6 from t1_1.
							Pare_1.GetComponent<Animator>().enabled=false;
							Destroy (t1_1.GetComponent("open1_3_l6"));
							Destroy (this.GetComponent("open1_2_l6"));
							zaglushka = true;
						}
						else if (hit.collider.gameObject.name == "Ta1_2"){
							animation.Play("Card_open");
							selected=true;
						}
						else if ((this.zaglushka == false)&&(hit.collider.gameObject.name !="Ta1_2")){
							animation.Play("Card_close");
							selected=false;
							light.enabled=false;
						}
					}
				}
			}	
	}
}
