/*
 * Flips a card open on mouse press. While the card is selected through Show2, the next left click
 * pairs it with the "Finish"-tagged object named "Ta3". On that match both cards glow green and
 * fall under gravity, the Animators on Pare and Pare_1 are switched off, and the matching scripts
 * are removed. A "Ta3_1" hit keeps the card open, and any other "Finish" hit closes it. Each press
 * adds one to GameManager5.ClickCount5.
 */
using UnityEngine;

public class open3_1_l5 : MonoBehaviour {
	public bool selected; 
	public GameObject Click_Particles; 
	public AudioClip click; 
	public GameObject t3;
	public GameObject t3_1; 
	public Transform Pare; 
	public Transform Pare_1; 
	public GameObject groundhit3; 
	public AudioClip getPare;
	public bool zaglushka; 
	public void Show2()
	{
		if(!selected)
			selected = true; }


	void Start(){ 
	}  
	
	/// <summary>
	/// Any collision, whatever was hit, turns on gravity, stops the Animator on Pare_1 and removes
	/// this script. After its first contact the card no longer handles presses or pair clicks.
	/// </summary>
	void OnCollisionEnter() { 
		rigidbody.useGravity = true;
		Pare_1.GetComponent<Animator>().enabled = false;
		Destroy(GetComponent("open3_1_l5"));
		}


	//срабатывает при нажатии на объект

		void OnMouseDown () {
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		GameManager5.ClickCount5 += 1;
			this.light.enabled = true;
			light.color = Color.cyan;
		}

					void Update()
					{           


						if (selected == true)
						{
							if (Input.GetMouseButtonDown(0))
							{
								Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
								RaycastHit hit;
								if (Physics.Raycast (ray, out hit, 100.0f) && hit.collider.gameObject.tag == "Finish")
								{
								
								if (hit.collider.gameObject.name == "Ta3")						      
								{
									this.collider.enabled = true;
									Instantiate(groundhit3, transform.position, Quaternion.identity);
									Instantiate(groundhit3, Pare.position, Quaternion.identity);
									light.color = Color.green;
									this.light.enabled = true;
									t3.light.enabled = true;
									t3.light.color = Color.green; 
									Destroy(t3.light, 2);
									Destroy(light, 2);
									audio.PlayOneShot(getPare, 2.1f);
									rigidbody.useGravity = true;
									hit.collider.rigidbody.useGravity = true;
									// A collision stops only Pare_1's Animator, but a match stops
									// both Pare's and Pare_1's.
									Pare_1.GetComponent<Animator>().enabled = false;
									Pare.GetComponent<Animator>().enabled = false;
									Destroy(t3.GetComponent("open3_l5"));
									Destroy(GetComponent("open3_1_l5"));
									zaglushka = true;
								}
								else if (hit.collider.gameObject.name == "Ta3_1")
								{
									animation.Play("Card_open");
									selected = true;
								}
								else if (zaglushka != true && hit.collider.gameObject.name != "Ta3_1")
								{
								animation.Play("Card_close");
								selected = false;
								this.light.enabled = false;
							}
						}
						}
						
					}
}
}
