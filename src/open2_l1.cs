/*
 * Runs one card that opens when clicked and then waits for a left click on a Finish-tagged object.
 * A hit on Ta2_1 pairs the two cards: both turn green, effects spawn at each, both fall under
 * gravity, and both scripts are removed. A hit on Ta2 keeps the card open, and any other
 * Finish-tagged hit closes it.
 */
using UnityEngine;


//1st
 
public class open2_l1 : MonoBehaviour {
	
	
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	public GameObject pare;
	public Transform Pare;
	public GameObject groundhit3;
	public AudioClip getPare;
	
	
	public void Show2(){
		
		// This only raises the flag; Update does nothing until it is set, and OnMouseDown never
		// sets it.
		if(!selected) selected = true;
		
	}
	void Start() {
		
	}
	void OnMouseDown () {
		
		Instantiate(Click_Particles,transform.position,Quaternion.identity);
		
		animation.Play("Card_open");
		
		audio.PlayOneShot(click,1.1f);
		
		// The static GameManager counter goes up on every click of this card, whether or not a
		// pair follows.
		GameManager.ClickCount++; 
		
		light.enabled = true; light.color = Color.cyan;
		
	  }
	
	void Update () {
		
		if(selected){
			
		if (Input.GetMouseButtonDown (0)) { 
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 
				RaycastHit hit;
				// Objects farther than 100 world units along the ray are not hit, so they cannot
				// be chosen.
				if (Physics.Raycast (ray, out hit, 100)) { 
				
				
				
				if(hit.collider.gameObject.tag == "Finish"){
					
					if(hit.collider.gameObject.name == "Ta2_1") {
						
						
						
				   hit.collider.rigidbody.useGravity = true;
				   
					rigidbody.useGravity = true;
						
					Instantiate(groundhit3, transform.position, Quaternion.identity);
					Instantiate(groundhit3, Pare.position, Quaternion.identity);
					
					light.color = Color.green; 
					
					pare.light.enabled = true;  pare.light.color = Color.green;
						
					   Destroy(pare.light,2f);
					   Destroy(light,2f);
					   audio.PlayOneShot(getPare,2.1f);
					  
					  
				      Destroy(pare.GetComponent("open2_1_l1"));
				      Destroy(GetComponent("open2_l1"));
					  
						
					}
					
					else if(hit.collider.gameObject.name == "Ta2") { 
					
					
					animation.Play("Card_open");
					
					selected = true;


					}
					
					else if(hit.collider.gameObject.name != "Ta2_1") { 
					
					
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
