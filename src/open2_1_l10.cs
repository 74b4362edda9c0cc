/*
 * Drives one card: a press on its collider opens it, counts the click and lights it cyan, and
 * while selected is set, each left click casts a ray from the mouse. A Finish-tagged hit named
 * Ta2, Ta2_2 or Ta2_3 completes a pair. Both lights turn green and are removed after two seconds,
 * effects spawn at this card and the matching Pare transform, both bodies get gravity, and the
 * scripts on both cards are destroyed. Any other Finish-tagged hit except Ta2_1 closes the card
 * and clears selected.
 */
using UnityEngine;

public class open2_1_l10 : MonoBehaviour
 {
	
	/// <summary>
	/// Gates Update's click handling. Neither Start nor OnMouseDown sets it; it turns on through
	/// Show2 or the public field.
	/// </summary>
	public bool selected=false;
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
	/// <summary>
	/// Stays false until a match; once true, the closing branch in Update is skipped for this
	/// instance.
	/// </summary>
	public bool zaglushka=false;
	
	
	public void Show2()
	{
		
        if (selected == false)
		{
             selected = true;

        }
   			
     }
	
	
	// Use this for initialization
	void Start ()
	{
	}
	
void OnCollisionEnter()
		{
		
		// Any collision turns gravity on and removes this script, so the card stops reacting to
		// selection.
		rigidbody.useGravity=true;	
			Destroy(this.GetComponent("open2_1_l10"));
		}
	
void OnMouseDown()
 { // Если курсор накрыл ЭТОТ объект колайдер которого закреплен за данным кодом
			  Instantiate(Click_Particles,transform.position,Quaternion.identity); 
               animation.Play("Card_open");
               audio.PlayOneShot(click,2.1f);
			  
			// Static counter, so presses on every card using it add to one total; repeat presses
			// on an open card count too.
			GameManager10.ClickCount10+=1;
               light.enabled = true;
            light.color = Color.cyan;
            
           
			
    	   }// Конец void OnMouseDown()
	
	// Update is called once per frame
	void Update ()
	{
		if (selected==true)
		{
 if(Input.GetMouseButtonDown(0))	
         {
			
                     Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                     RaycastHit hit;
					
                // Only colliders within 100 units along the mouse ray count; a miss leaves the
                // card selected.
                if(Physics.Raycast(ray, out hit,100))
                {
				
					if (hit.collider.gameObject.tag=="Finish" &&hit.collider.gameObject.name=="Ta2")
				{
				
					
			  collider.enabled=true;
			 
		Instantiate(groundhit3,transform.position,Quaternion.identity);
			Instantiate(groundhit3,Pare.position,Quaternion.identity);
			
            light.color = Color.green;
			  light.enabled = true;
			 
			
				t2.light.enabled=true;	
				t2.light.color = Color.green;
				
				// Removing the lights after two seconds leaves a short green flash on the matched
				// pair.
				Destroy(t2.light,2);
				Destroy(light, 2);
				
				audio.PlayOneShot(getPare,2.1f);
				
				rigidbody.useGravity=true;	
				hit.collider.rigidbody.useGravity=true;
				
				Destroy(t2.GetComponent("open2_l10"));
				// Destroy takes effect at frame end, so the checks below still run this pass. For
				// a Ta2 hit the Ta2_2 test fails but the Finish test passes, which would reach the
				// close branch; zaglushka, set next, blocks it.
				Destroy(this.GetComponent("open2_1_l10"));
				zaglushka = true;
				
				
                }
				if (hit.collider.gameObject.tag=="Finish" &&hit.collider.gameObject.name=="Ta2_2")
				{
				
					
			  collider.enabled=true;
			 
		Instantiate(groundhit3,transform.position,Quaternion.identity);
			Instantiate(groundhit3,Pare_2.position,Quaternion.identity);
			
            light.color = Color.green;
			  light.enabled = true;
			 
			
				t2_2.light.enabled=true;	
				t2_2.light.color = Color.green;
				
				Destroy(t2_2.light,2);
				Destroy(light, 2);
				
				audio.PlayOneShot(getPare,2.1f);
				
				rigidbody.useGravity=true;	
				// Only the Ta2_2 match also stops the animator on Pare_2.
				Pare_2.GetComponent<Animator>().enabled=false;
				hit.collider.rigidbody.useGravity=true;
				
				Destroy(t2_2.GetComponent("open2_2_l10"));
				Destroy(this.GetComponent("open2_1_l10"));
				zaglushka = true;
				
				
                }
				
				// Traces: a Finish-tagged Ta2_3 matches, Ta2_1 reopens the card, and any other
				// name closes it unless a match already ran. Hits without the Finish tag change
				// nothing.
				if (hit.collider.gameObject.tag=="Finish") 
				{
	if (hit.collider.gameObject.name=="Ta2_3")
				{
				 collider.enabled=true;
			 
		Instantiate(groundhit3,transform.position,Quaternion.identity);
			Instantiate(groundhit3,Pare_3.position,Quaternion.identity);
			
            light.color = Color.green;
			  light.enabled = true;
			 
			
				t2_3.light.enabled=true;	
				t2_3.light.color = Color.green;
				
				Destroy(t2_3.light,2);
				Destroy(light, 2);
				
				
				audio.PlayOneShot(getPare,2.1f);
				
				rigidbody.useGravity=true;	
			
				hit.collider.rigidbody.useGravity=true;
				
				Destroy(t2_3.GetComponent("open2_3_l10"));
				Destroy(this.GetComponent("open2_1_l10"));
				zaglushka = true;
				}
				
				else if (hit.collider.gameObject.name=="Ta2_1")
				{
				animation.Play("Card_open");
					selected = true;
				
				}
				else if(zaglushka==false && hit.collider.gameObject.name!="Ta2_1")	{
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
