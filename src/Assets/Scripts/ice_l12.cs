/*
 * On click, plays the card's open effects, counts the click in GameManager12, drops the card under
 * gravity and shows four ice pieces that are destroyed after 5 seconds. A collision also turns on
 * gravity and removes this script.
 */
using UnityEngine;


public class ice_l12 : MonoBehaviour {
	
	public bool  selected;
	public GameObject Click_Particles;
	public AudioClip click ;
	public GameObject t2;
	public GameObject iceP;
	public GameObject iceP_1;
	public GameObject iceP_2;
	public GameObject iceP_3;
	public GameObject groundhit3;
	public AudioClip getPare;
	public float  delay;
	
	
	

	public void Show2()
	{
		
		if  (selected == false)
			selected = true;
	}
	
	void Start()
	{
		delay = 2;
		
	}
	void OnMouseDown() 
	{
		Instantiate(Click_Particles, transform.position, Quaternion.identity);
		animation.Play("Card_open");
		audio.PlayOneShot(click,2.1f);
		GameManager12.ClickCount12 ++;
		light.enabled = true;
		light.color = Color.cyan;
	    collider.rigidbody.useGravity = true;
		// Removes the ice_l12 component from t2, not from this object.
		Destroy(t2.GetComponent("ice_l12"));
		iceP.SetActive(true);
		iceP_1.SetActive(true);
		iceP_2.SetActive(true);
		iceP_3.SetActive(true);
		Destroy( iceP, 5);
		Destroy( iceP_1, 5);
		Destroy( iceP_2, 5);
		Destroy( iceP_3, 5);
		
	}
	void OnCollisionEnter() {
		rigidbody.useGravity = true;
		Destroy(GetComponent("ice_l12"));
	}
}
