/*
 * Controls a card with one partner, t3_1, and no time cost. A click on the card opens it, counts
 * the click in GameManager3 and lights it cyan. Once the card is selected, a left click whose ray
 * hits the Finish object Ta3_1 pairs the two cards: green lights for 2 seconds, falling bodies and
 * removal of both scripts. A hit on Ta3 keeps the selection, and any other Finish object closes an
 * unpaired card.
 */
using UnityEngine;

public class open3_l3 : MonoBehaviour {
	public bool selected;
	public GameObject Click_Particles;
	public AudioClip click;
	
	public GameObject t3;
	public GameObject t3_1;
	public Transform Pare;
	public Transform Pare_1;
	
    public GameObject groundhit3;
	
	public AudioClip getPare;
	
	/// <summary>
	/// Marks a completed pair so that the close branch, still running later in this frame, skips
	/// it.
	/// </summary>
	public bool zaglushka;
	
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
		
	
		// This click handler only counts; unlike the timed variants, it leaves no startTime value
		// to reduce.
		GameManager3.ClickCount3++;
		light.enabled = true;
		light.color = Color.cyan;
	}
	
	
	
    void Update()
    {
        if (selected)
        {
            if (Input.GetMouseButtonDown(0))
            {    //if left button pressed...
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                // Rays stop at 100 units, so farther objects cannot pair or close the card.
                if (Physics.Raycast(ray, out hit, 100))
                {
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
							
							Destroy(t3_1.light, 2);
							Destroy(light, 2);
							
							//Play sound
							audio.PlayOneShot(getPare, 2.1f);
                            
                            rigidbody.useGravity = true;
                            hit.collider.rigidbody.useGravity = true;
							
							// With both scripts removed, neither card of the pair handles clicks
							// again.
							Destroy(t3_1.GetComponent("open3_1_l3"));
							Destroy(GetComponent("open3_l3"));
							
							//Инициализирую открытую кардинку.
                            zaglushka = true;
						}
						
						
						
						// After a pairing hit the name differs from Ta3, so control enters the
						// else branch, where zaglushka prevents the close.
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
