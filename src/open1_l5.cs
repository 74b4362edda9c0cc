/*
 * Drives one card that can match any of three partners, Ta1_1, Ta1_2 and Ta1_3, each with its own
 * object, light and marker transform. Clicking the card plays particles, an open animation and a
 * sound, lights it cyan and raises GameManager5's click counter. While selected is true, each left
 * click is raycast. A Finish-tagged partner hit lights both cards green, spawns particles at both,
 * turns on gravity and removes both scripts; Ta1 keeps the card open, and other Finish-tagged hits
 * close it. A physics collision also switches gravity on and removes the script.
 */
using UnityEngine;

public class open1_l5 : MonoBehaviour {
    public bool selected;
    public GameObject Click_Particles;
    public AudioClip click;
    public GameObject t1;
    public GameObject t1_1; 
    public GameObject t1_2;
    public GameObject t1_3;
    public Transform Pare;
    public Transform Pare_1;
    public Transform Pare_2;
    public Transform Pare_3;
    public GameObject groundhit3;
    public AudioClip getPare;
    public bool zaglushka;

    /// <summary>
    /// Update ignores clicks until this is called or selected is set in the inspector.
    /// </summary>
    public void Show2()
    {
        if (selected == false)
        {
            selected = true;
        }
    }

    void Start()
    {
    }

    /// <summary>
    /// Runs for a collision with anything: the card starts to fall and loses this script, so it
    /// stops reacting to clicks.
    /// </summary>
    void OnCollisionEnter()
    {
        rigidbody.useGravity = true;
        Destroy(GetComponent("open1_l5"));
    }

    void OnMouseDown()
    {
        Instantiate(Click_Particles, transform.position, Quaternion.identity);
        animation.Play("Card_open");
        audio.PlayOneShot(click, 2.1f);
        GameManager5.ClickCount5++;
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

                RaycastHit objHit;
                // Unlike the single-partner cards, the Finish tag is tested inside each branch, so
                // any collider hit within 100 units is examined.
                if (Physics.Raycast(ray, out objHit, 100))
                {
                    // The three partner checks are separate ifs rather than an else chain, so
                    // after one matches, the later blocks still run in the same call.
                    if (objHit.collider.gameObject.tag == "Finish" && objHit.collider.gameObject.name == "Ta1_1")
                    {
                        collider.enabled = true;
                        Instantiate(groundhit3, transform.position, Quaternion.identity);
                        Instantiate(groundhit3, Pare_1.position, Quaternion.identity);

                        light.color = Color.green;
                        light.enabled = true;
                        t1_1.light.enabled = true;
                        t1_1.light.color = Color.green;
                        Destroy(t1_1.light, 2f);
                        Destroy(light, 2f);
                        audio.PlayOneShot(getPare, 2.1f);
                        rigidbody.useGravity = true;
                        objHit.collider.rigidbody.useGravity = true;
                        Destroy(t1_1.GetComponent("open1_1_l5"));
                        Destroy(GetComponent("open1_l5"));

                        // Setting zaglushka here keeps the final else-if from closing the card:
                        // after a Ta1_1 or Ta1_2 hit the name is neither Ta1_3 nor Ta1, so that
                        // branch is skipped only because zaglushka is now true.
                        zaglushka = true;
                        
                    }
                    if (objHit.collider.gameObject.tag == "Finish" && objHit.collider.gameObject.name == "Ta1_2")
                    {
                        collider.enabled = true;
                        Instantiate(groundhit3, transform.position, Quaternion.identity);
                        Instantiate(groundhit3, Pare_2.position, Quaternion.identity);

                        light.color = Color.green;
                        light.enabled = true;
                        t1_2.light.enabled = true;
                        t1_2.light.color = Color.green;
                        Destroy(t1_2.light, 2f);
                        Destroy(light, 2f);
                        audio.PlayOneShot(getPare, 2.1f);
                        rigidbody.useGravity = true;
                        objHit.collider.rigidbody.useGravity = true;
                        // Only the Ta1_2 match also disables the Animator on Pare_2, so that
                        // marker stops animating.
                        Pare_2.GetComponent<Animator>().enabled = false;
                        Destroy(t1_2.GetComponent("open1_2_l5"));
                        // Destroy waits until the end of the frame, so this Update call continues
                        // into the Finish block below.
                        Destroy(GetComponent("open1_l5"));

                        zaglushka = true;
                        
                    }
                    if (objHit.collider.gameObject.tag == "Finish")
                    {
                        if (objHit.collider.gameObject.name == "Ta1_3")
                        {
                            collider.enabled = true;
                            Instantiate(groundhit3, transform.position, Quaternion.identity);
                            Instantiate(groundhit3, Pare_3.position, Quaternion.identity);

                            light.color = Color.green;
                            light.enabled = true;
                            t1_3.light.enabled = true;
                            t1_3.light.color = Color.green;
                            Destroy(t1_3.light, 2f);
                            Destroy(light, 2f);
                            audio.PlayOneShot(getPare, 2.1f);
                            rigidbody.useGravity = true;
                            objHit.collider.rigidbody.useGravity = true;
                            Destroy(t1_3.GetComponent("open1_3_l5"));
                            Destroy(GetComponent("open1_l5"));
                            
                            zaglushka = true;
                        }

                        else if (objHit.collider.gameObject.name == "Ta1")
                        {
                            animation.Play("Card_open");
                            selected = true;
                        }

                        else if (zaglushka == false && objHit.collider.gameObject.name != "Ta1") // Когда клик не показал на картинку Т1, а на неправильную картинку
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
