/*
 * Adds each Finish-tagged collider entering this trigger to GameManager10.curCount10. Reaching
 * needCount10 ends the level and stores a grade in UnlockLevel10 and LevelSave10 = 1. OnGUI then
 * offers a screen-wide tap target. The tap clears GameManager10's shared counters and flags, plays
 * select and loads SaveLoad after a one-second coroutine wait.
 */
using UnityEngine;
using System.Collections;

public class Trigger10 : MonoBehaviour {

	public GUISkin skin;
	public GameObject Load;
	public AudioClip select;

	public static bool LevelDone=false;
	public static bool LevelDoneA;

	public bool welldone;

	void Start () {
		welldone = false;
		collider.enabled = true;
		Load.SetActive (false);
	}

	void OnTriggerEnter (Collider other) {

		if(GameManager10.curCount10<GameManager10.needCount10)
		{
			if(other.gameObject.tag == "Finish")
			{
				GameManager10.curCount10 ++;
			}
			if(GameManager10.curCount10 == GameManager10.needCount10)
			{
				welldone = true;
				LevelDone = true;
				GameManager10.LevelDoneC = true;
				// Gold sets 1.12 unconditionally; Silver and plain completion only raise the
				// stored value. For example, a stored 1.12 stays with Silver, and a missing key
				// (0) becomes 1.10.
				if(GameManager10.Gold)
				{
					PlayerPrefs.SetFloat("UnlockLevel10", 1.12f);
				}
				else if(GameManager10.Silver && PlayerPrefs.GetFloat("UnlockLevel10") < 1.11f)
				{
					PlayerPrefs.SetFloat("UnlockLevel10", 1.11f);
				}
				else if(PlayerPrefs.GetFloat("UnlockLevel10") < 1.10f)
				{
					PlayerPrefs.SetFloat("UnlockLevel10", 1.10f);
				}
				PlayerPrefs.SetInt("LevelSave10", 1);
			}
		}
	}

	void OnGUI ()
	{
		GUI.skin = skin;
		if(welldone)
		{
			// Statics outlive the scene, so they are reset before the load.
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				welldone = false;
				GameManager10.timerGo = true;
				GameManager10.LevelDoneC = false;
				GameManager10.curCount10 = 0;
				GameManager10.ClickCount10 = 0;
				Load.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				StartCoroutine(FadeInSeconds(1f));
			}
			// Labels for every language flag equal to 1 are drawn into the same rect.
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Хорошая работа!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Good job!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen....","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Gut gemacht!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
		}
	}

	private IEnumerator FadeInSeconds(float delay) {
		yield return new WaitForSeconds(delay);
		Application.LoadLevel ("SaveLoad");
	}
}
