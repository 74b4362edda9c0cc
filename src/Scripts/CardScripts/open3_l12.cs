/*
 * Controls a card that can pair with t3_1, t3_2 or t3_3. A click on the card opens it, subtracts
 * 10 from GameManager12.startTime12, counts the click and turns its light red. Once the card is
 * selected, a left click whose ray hits Ta3_1, Ta3_2 or Ta3_3 pairs the card with the matching
 * partner. Pairing turns both lights green for 2 seconds, makes both bodies fall and removes both
 * scripts; the Ta3_2 and Ta3_3 pairings also switch off that partner's Animator. A hit on any
 * other Finish object before pairing closes the card.
 */
using UnityEngine;

public class open3_l12 : MonoBehaviour {
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	
	public GameObject t3;
	
	public GameObject t3_1;
	public GameObject t3_2;
	public GameObject t3_3;
	
	public Transform Pare;
	public Transform Pare_1;
	
	public Transform Pare_2;
	public Transform Pare_3;
	
    public GameObject groundhit3;
	
	public AudioClip getPare;
	
	/// <summary>
	/// Set on pairing so that the final branch of the same Update, which runs before the deferred
	/// Destroy, does not close the card.
	/// </summary>
	public bool zaglushka;
	
	/// <summary>
	/// This only ever turns selected on; calling it while the card is already selected changes
	/// nothing.
	/// </summary>
	public void Show2(){
		if(!selected){
			selected = true;	
		}
	}
	

    void Start()
    {

		
    }
	void OnMouseDown () {
		
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click, 2.1f);
		
	
	
		//Песочные часы
		GameManager12.startTime12 += -10;
		// The line above lowers startTime12 by 10 on every click with no floor, so 40 becomes 0
		// after four clicks.
		GameManager12.ClickCount12++;
		light.enabled = true;
		light.color = Color.red;
		
	}

    void Update()
    {
        if (selected)
        {
            if (Input.GetMouseButtonDown(0))
            {    //if left button pressed...
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // Hits beyond 100 units, or clicks on nothing, are ignored.
                if (Physics.Raycast(ray, out hit, 100))
                {
						// The three name checks exclude one another, so one click pairs with at
						// most one partner.
						if (hit.collider.gameObject.tag == "Finish" 
						    && hit.collider.gameObject.name == "Ta3_1")
						{
							
                            collider.enabled = true;
							
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_1.position, Quaternion.identity);
							
							light.color = Color.green;
							light.enabled = true;
							t3_1.light.enabled = true;
							
							t3_1.light.color = Color.green;
							
							// Each Light is removed after 2 seconds; only the light goes, and the
							// card objects stay.
							Destroy(t3_1.light, 2);
							Destroy(light, 2);
							
							//Play sound
							audio.PlayOneShot(getPare, 2.1f);
                            
                            rigidbody.useGravity = true;
                            hit.collider.rigidbody.useGravity = true;
							
							Destroy(t3_1.GetComponent("open3_1_l12"));
							Destroy(GetComponent("open3_l12"));
							
							//Инициализирую открытую кардинку.
                            zaglushka = true;
						}
						
						
						if (hit.collider.gameObject.tag == "Finish" 
						    && hit.collider.gameObject.name == "Ta3_2")
						{
							
                            collider.enabled = true;
							
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_2.position, Quaternion.identity);
							
							light.color = Color.green;
							light.enabled = true;
							t3_2.light.enabled = true;
							
							t3_2.light.color = Color.green;
							
							Destroy(t3_2.light, 2);
							Destroy(light, 2);
							
							//Play sound
							audio.PlayOneShot(getPare, 2.1f);
                            
                            
                            rigidbody.useGravity = true;
                            hit.collider.rigidbody.useGravity = true;
							
							// Only the Ta3_2 and Ta3_3 pairings switch off their pair transform's
							// Animator; Ta3_1 leaves Pare_1 animating.
							Pare_2.GetComponent<Animator>().enabled = false;	
							
							Destroy(t3_2.GetComponent("open3_2_l12"));
							Destroy(GetComponent("open3_l12"));
							
                            zaglushka = true;
						}
						
						
						
						if (hit.collider.gameObject.tag == "Finish" 
						    && hit.collider.gameObject.name == "Ta3_3")
						{
							
                            collider.enabled = true;
							
							Instantiate(groundhit3, transform.position, Quaternion.identity);
							Instantiate(groundhit3, Pare_3.position, Quaternion.identity);
							
							light.color = Color.green;
							light.enabled = true;
							t3_3.light.enabled = true;
							
							t3_3.light.color = Color.green;
							
							Destroy(t3_3.light, 2);
							Destroy(light, 2);
							
							//Play sound
							audio.PlayOneShot(getPare, 2.1f);
                            
                            
                            rigidbody.useGravity = true;
                            hit.collider.rigidbody.useGravity = true;
							
							Pare_3.GetComponent<Animator>().enabled = false;
							
							Destroy(t3_3.GetComponent("open3_3_l12"));
							Destroy(GetComponent("open3_l12"));
							
                            zaglushka = true;
						}
						
						
						
						// A pairing hit falls into the else branch, where zaglushka being true
						// skips the close; only unpaired cards close.
						if (hit.collider.gameObject.tag == "Finish"
						    &&  hit.collider.gameObject.name == "Ta3"){
							//Открываю анимацию открытия.
						animation.Play("Card_open");
						//Включить подсветку там, куда ударить при ЛКМ
					    selected = true;
						} else {
							//Если карта неоткрыта ("и конкретно то, ЧТО я не открываю")
							if (hit.collider.gameObject.tag == "Finish"
						        &&  zaglushka == false
						        &&  hit.collider.gameObject.name != "Ta3"){
							//Закрываю анимацию закрытия.
						animation.Play("Card_close");
						//Код отмены целей.
						selected = false;
						//Выключаю свет.
						light.enabled = false;
						}
						
					}	
				}
            }
			
        }
		
    }

}
