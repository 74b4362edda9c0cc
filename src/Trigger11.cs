/*
 * Adds each Finish-tagged collider entering this trigger to GameManager11.curCount11. Once it
 * equals needCount11, the level ends and a grade goes to UnlockLevel11 with LevelSave11 = 1. OnGUI
 * then shows a screen-wide button. Tapping it resets GameManager11's shared counters and flags,
 * plays select and loads SaveLoad after one second.
 */
using UnityEngine;
using System.Collections;

public class Trigger11 : MonoBehaviour {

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

		if(GameManager11.curCount11<GameManager11.needCount11)
		{
			if(other.gameObject.tag == "Finish")
			{
				GameManager11.curCount11 ++;
			}
			if(GameManager11.curCount11 == GameManager11.needCount11)
			{
				welldone = true;
				LevelDone = true;
				GameManager11.LevelDoneC = true;
				// Only Gold can lower nothing and overwrite: it writes 1.12; Silver and bare
				// completion raise the stored value only, so stored 1.12 stays under Silver and a
				// missing key (0) becomes 1.10.
				if(GameManager11.Gold)
				{
					PlayerPrefs.SetFloat("UnlockLevel11", 1.12f);
				}
				else if(GameManager11.Silver && PlayerPrefs.GetFloat("UnlockLevel11") < 1.11f)
				{
					PlayerPrefs.SetFloat("UnlockLevel11", 1.11f);
				}
				else if(PlayerPrefs.GetFloat("UnlockLevel11") < 1.10f)
				{
					PlayerPrefs.SetFloat("UnlockLevel11", 1.10f);
				}
				PlayerPrefs.SetInt("LevelSave11", 1);
			}
		}
	}

	void OnGUI ()
	{
		GUI.skin = skin;
		if(welldone)
		{
			// Static flags persist across scenes, so they are cleared here before loading.
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				welldone = false;
				GameManager11.timerGo = true;
				GameManager11.LevelDoneC = false;
				GameManager11.curCount11 = 0;
				GameManager11.ClickCount11 = 0;
				Load.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				StartCoroutine(FadeInSeconds(1f));
			}
			// Every language flag equal to 1 draws its pair of labels in one rect.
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
