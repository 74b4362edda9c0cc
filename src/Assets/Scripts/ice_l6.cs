/*
 * Clicking plays the card's open effects, counts the click in GameManager6 and makes the card fall
 * with two ice pieces shown for 5 seconds. The script then removes itself; a collision also
 * removes it.
 */
using UnityEngine;

public class ice_l6 : MonoBehaviour {
	public bool  selected;
	public GameObject Click_Particles;
	public AudioClip click ;
	public GameObject t2;
	public GameObject iceP;
	public GameObject iceP_1;
	public GameObject groundhit3;
	public AudioClip getPare;
	public float  delay;
	public GameObject TO;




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
		GameManager6.ClickCount6 ++;
		light.enabled = true;
		light.color = Color.cyan;
		// The removal is deferred to the end of the frame, so the gravity and ice steps below
		// still run.
		Destroy(GetComponent("ice_l6"));
		collider.rigidbody.useGravity = true;
		iceP.SetActive(true);
		iceP_1.SetActive(true);
		Destroy( iceP, 5);
		Destroy( iceP_1, 5);
		
	}
	void OnCollisionEnter() {
		Destroy(GetComponent("ice_l6"));

	}
}
