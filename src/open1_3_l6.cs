/*
 * Runs one card that has a single match. Pressing it plays the open effects and counts in
 * GameManager6.ClickCount6. Once selected, a left click raycast that hits the Finish-tagged Ta1_2
 * marks the match at this card and at Pare, lights the card and t1_1 green, and removes scripts
 * from t1 and from this card. Ta1_3 keeps the card open, and other Finish hits close it.
 */
using UnityEngine;

public class open1_3_l6 : MonoBehaviour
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
    /// <summary>
    /// Set by the match branch. It keeps the close branch from running in the same Update, before
    /// the deferred Destroy takes effect.
    /// </summary>
    public bool zaglushka;

    public void Show2()
    {
        if (!selected)
        {
            selected = true;
        }
    }

    void Start()
    {
        
    }

    /// <summary>
    /// The line after Destroy still runs, because the component is removed only at the end of the
    /// frame. Pare_1's Animator is therefore stopped on every collision.
    /// </summary>
    void OnCollisionEnter()
    {
        rigidbody.useGravity = true;
        Destroy(GetComponent("open1_3_l6"));
        Pare_1.GetComponent<Animator>().enabled = false;
    }

    /// <summary>
    /// Unity calls this for a press over the collider. It does not select the card.
    /// </summary>
    void OnMouseDown()
    {
        Instantiate(Click_Particles, transform.position, Quaternion.identity);
        animation.Play("Card_open");
        audio.PlayOneShot(click, 2.1F);
        // Shared static tally in GameManager6, raised on every press.
        GameManager6.ClickCount6++;
        light.enabled = true;
        light.color = Color.cyan;
    }

    void Update()
    {
        if (selected)
        {
            if (Input.GetMouseButtonDown(0))
            {

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(ray, out hit, 100))
                {

                    // Clicks on objects not tagged Finish, or beyond 100 units, change nothing.
                    if (hit.collider.gameObject.tag == "Finish")
                    {
                        if (hit.collider.gameObject.name == "Ta1_2")
                        {
                            collider.enabled = true;
                            Instantiate(groundhit3, transform.position, Quaternion.identity);
                            Instantiate(groundhit3, Pare.position, Quaternion.identity);
                            light.color = Color.green;
                            light.enabled = true;
                            t1_1.light.enabled = true;
                            t1_1.light.color = Color.green;
                            Destroy(t1_1.light, 2);
                            Destroy(light, 2);
                            audio.PlayOneShot(getPare, 2.1F);
                            rigidbody.useGravity = true;
                            hit.collider.rigidbody.useGravity = true;
                            // The open1_2_l6 script is taken from t1, while the light changed
                            // above belongs to t1_1, so both must be assigned.
                            Pare_1.GetComponent<Animator>().enabled = false; Destroy(t1.GetComponent("open1_2_l6"));
                            Destroy(GetComponent("open1_3_l6"));
                            zaglushka = true;
                        }
                        else if (hit.collider.gameObject.name == "Ta1_3")
                        {
                            // Ta1_3 keeps the card selected and replays Card_open.
                            animation.Play("Card_open");
                            selected = true;
                        }
                        else if (zaglushka == false && hit.collider.gameObject.name != "Ta1_3")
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
