/*
 * Same card behaviour wired to GameManager7 with a single match target: while selected, a left
 * click on the Finish-tagged Ta5 pairs this card with t1, a click on Ta5_1 keeps it open, and any
 * other Finish object closes it.
 */
using UnityEngine;

public class open5_1_l7 : MonoBehaviour
{
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject t1;
	public GameObject t1_1;
	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	public bool zaglushka = false;
	
	public void Show2()
	{
		if(selected == false)
		{
			selected =  true;
		}
	}
	
	void Start ()
	{
		
	}
	
	/// <summary>
	/// Any collision enables gravity and removes this script, ending its click handling.
	/// </summary>
	void OnCollisionEnter()
	{
		rigidbody.useGravity = true;
		Destroy(GetComponent("open5_1_l7"));
	}
	void OnMouseDown()
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		// Every click on the card takes 10 from startTime7 and adds one to ClickCount7.
		GameManager7.startTime7 += -10;
		GameManager7.ClickCount7 ++;
		light.enabled = true;
		light.color = Color.red;
	}
	
	void Update()
	{
		if(selected)
		{
			
			if(Input.GetMouseButtonDown(0))
			{
				Ray myRay = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit myHit;
				
				if(Physics.Raycast(myRay, out myHit, 100))
				{
					if(myHit.collider.gameObject.tag == "Finish" )
					{
						if(myHit.collider.gameObject.name == "Ta5")
						{
							//master card
							collider.enabled = true;
							//Signal
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare.position, Quaternion.identity);
							//first card
							light.color = Color.green;
							light.enabled = true;
							//seconde card
							t1.light.enabled = true;
							t1.light.color = Color.green;
							Destroy(t1.light, 2);
							Destroy(light, 2);
							audio.PlayOneShot(getPare, 2.1f);
							rigidbody.useGravity = true;
							myHit.collider.rigidbody.useGravity = true;
							// Both Pare and Pare_1 have their Animator turned off here, so both
							// must carry an Animator.
							Pare.GetComponent<Animator>().enabled = false;
							Pare_1.GetComponent<Animator>().enabled = false;
							Destroy (t1.GetComponent("open5_l7"));
							Destroy(GetComponent("open5_1_l7"));
							zaglushka = true;
						}
						else if(myHit.collider.gameObject.name == "Ta5_1")
						{
							animation.Play("Card_open");
							selected =  true;
						}
						else if(zaglushka == false && myHit.collider.gameObject.name != "Ta5_1")
						{
							// A Finish object other than Ta5 or Ta5_1 deselects the card, closes
							// it and switches its light off.
							animation.Play("Card_close");
							selected =  false;
							light.enabled = false;
						}
					}
					
				}
			}
		}
	}
}
