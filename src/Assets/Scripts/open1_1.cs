/*
 * The other half of a card pair: a click opens the card and counts it in GameManager0. While
 * selected, each left click raycasts for Finish-tagged objects. A hit on Ta1 completes the pair, a
 * hit on Ta1_1 keeps this card open, and any other Finish object closes it.
 */
using UnityEngine;

public class open1_1 : MonoBehaviour {
	public bool  selected;
	public GameObject Click_Particles;
	public AudioClip click ;
	public GameObject groundhit3;
	public AudioClip getPare;
	public GameObject pare;
	public Transform Pare;

	public void Show1_1()
	{
		
		if  (selected == false)
			selected = true;
	}
	
	
	void Start()
	{
	}
	void OnMouseDown() 
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,1.1f);
		GameManager0.ClickCount ++;
		light.enabled = true;
		light.color = Color.cyan;
		
		
	}
	void Update()
	{
		// Spawns a groundhit3 effect in every frame while this card's gravity is on, for as long
		// as this script remains on the object.
		if (rigidbody.useGravity == true)
		{
			Instantiate(groundhit3, transform.position, Quaternion.identity);
			
		}
		
		
		if (selected == true)
		{
			
			if (Input.GetMouseButtonDown(0))
			{
				if (Input.GetMouseButtonDown(0))
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit rayhit;
					
					if (Physics.Raycast(ray, out rayhit,100) && rayhit.collider.gameObject.tag == "Finish")
					{
						
						
						if (rayhit.collider.gameObject.name ==  "Ta1") 
						{
							rayhit.collider.rigidbody.useGravity = true;
							collider.enabled = true;
							rigidbody.useGravity = true;
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare.position, Quaternion.identity);
							light.color = Color.green;
							pare.light.enabled = true;
							pare.light.color = Color.green;
							Destroy(pare.light, 2);
							Destroy(light, 2);
							audio.PlayOneShot(getPare, 2.1f);
							// The partner loses its open1 script and this card loses its own, so
							// neither handles later clicks.
							Destroy(pare.GetComponent("open1"));
							Destroy(GetComponent("open1_1"));
							
						}
						

						else if (rayhit.collider.gameObject.name !=  "Ta1") 
						{
							if (rayhit.collider.gameObject.name ==  "Ta1_1")
							{
								
								animation.Play("Card_open");
								selected = true;
							}
							

							
							
							else
							{
								// A click on any other Finish object deselects, closes and
								// unlights the card, and Update then ignores clicks until selected
								// is set again.
								animation.Play("Card_close");
								selected = false;
								light.enabled = false;
							}
							
						}
						
						
						
						
					}
				}
				
				
			}
			
			
		}
	}
}
