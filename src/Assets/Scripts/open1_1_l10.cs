/*
 * A card of a matching pair whose partner is t1: clicks are counted in GameManager10, and while
 * selected each left click raycasts for Finish-tagged objects. Ta1 completes the match, Ta1_1
 * keeps this card open, and another Finish object closes it unless a match has already happened. A
 * collision instead drops the card, stops the Pare_1 animator and removes this script.
 */
using UnityEngine;

public class open1_1_l10 : MonoBehaviour {

	public bool  selected;
	public GameObject Click_Particles;
	public AudioClip click ;
	public GameObject t1;
	public GameObject t1_1;
	public Transform Pare;
	public Transform Pare_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	/// <summary>
	/// Set to true on a successful match; while it is true, the close branch in Update is skipped.
	/// </summary>
	public bool zaglushka;
	
	
	public void Show2()
	{
		if  (selected == false)
			selected = true;
	}
	void Start()
	{
	}
	void OnCollisionEnter() {
		rigidbody.useGravity = true;
		Destroy(GetComponent("open1_1_l10"));
		Pare_1.GetComponent<Animator>().enabled  =  false;



	}
	void OnMouseDown() 
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1f);
		GameManager10.ClickCount10 ++;
		light.enabled = true;
		light.color = Color.cyan;
	}
	void Update()
	{
		if (selected == true)
		{
			
			if (Input.GetMouseButtonDown(0))
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit rayhit;
				
				if (Physics.Raycast(ray, out rayhit,100) && rayhit.collider.gameObject.tag == "Finish")
				{
					

					
					
					
					if (rayhit.collider.gameObject.name ==  "Ta1") 
					{
						collider.enabled = true;
						Instantiate(groundhit3, transform.position, Quaternion.identity);
						Instantiate(groundhit3, Pare.position, Quaternion.identity);
						light.color = Color.green;
						light.enabled = true;
						t1.light.enabled = true;
						t1.light.color = Color.green;
						Destroy(t1.light, 2);
						Destroy(light, 2);
						audio.PlayOneShot(getPare, 2.1f);
						rigidbody.useGravity = true;
						Pare_1.GetComponent<Animator>().enabled  =  false;
						rayhit.collider.rigidbody.useGravity = true;
						Destroy(t1.GetComponent("open1_l10"));
						Destroy(GetComponent("open1_1_l10"));
						zaglushka = true;
						
						
						
					}

					else if (rayhit.collider.gameObject.name ==  "Ta1_1") 
						{
						animation.Play("Card_open");
						selected = true;
						}
					

					
					
					else if  (zaglushka == false)
					{
					if ( rayhit.collider.gameObject.name !=  "Ta1_1") 
					{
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
