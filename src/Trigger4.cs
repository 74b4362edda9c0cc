/*
 * Adds Finish-tagged colliders entering this trigger to GameManager4.curCount4. When the count
 * hits needCount4, the level ends and a grade is written to UnlockLevel4 with LevelSave4 = 1.
 * OnGUI then shows a full-screen button. Tapping it resets GameManager4's shared counters and
 * flags, plays select and loads SaveLoad after one second.
 */
using UnityEngine;
using System.Collections;

public class Trigger4 : MonoBehaviour {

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

		if(GameManager4.curCount4<GameManager4.needCount4)
		{
			if(other.gameObject.tag == "Finish")
			{
				GameManager4.curCount4 ++;
			}
			if(GameManager4.curCount4 == GameManager4.needCount4)
			{
				welldone = true;
				LevelDone = true;
				GameManager4.LevelDoneC = true;
				// Gold writes 1.12 outright; Silver and bare completion raise the stored value
				// only, so stored 1.12 stays under Silver and a missing key (0) turns into 1.10.
				if(GameManager4.Gold)
				{
					PlayerPrefs.SetFloat("UnlockLevel4", 1.12f);
				}
				else if(GameManager4.Silver && PlayerPrefs.GetFloat("UnlockLevel4") < 1.11f)
				{
					PlayerPrefs.SetFloat("UnlockLevel4", 1.11f);
				}
				else if(PlayerPrefs.GetFloat("UnlockLevel4") < 1.10f)
				{
					PlayerPrefs.SetFloat("UnlockLevel4", 1.10f);
				}
				PlayerPrefs.SetInt("LevelSave4", 1);
			}
		}
	}

	void OnGUI ()
	{
		GUI.skin = skin;
		if(welldone)
		{
			// Static state persists across scenes, hence the reset before the load.
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				welldone = false;
				GameManager4.timerGo = true;
				GameManager4.LevelDoneC = false;
				GameManager4.curCount4 = 0;
				GameManager4.ClickCount4 = 0;
				Load.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				StartCoroutine(FadeInSeconds(1f));
			}
			// Every language flag equal to 1 draws its two labels in the same rect.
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
