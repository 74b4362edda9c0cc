/*
 * Runs a 60-second level clock that starts on the first click and stops at zero or at 20 clicks,
 * showing PauseMesh. Update counts down, setting Silver from time and Gold from clicks. OnGUI
 * saves the score under "score6" and draws the counters and timer from the same static fields.
 */
using UnityEngine;

public class GameManager6 : MonoBehaviour {

	public static float startTime6;
	string currentTime6;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount6=10;
	public static int curCount6;
	public static int ClickNeedCount6=20;
	public static int ClickCount6;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score6;
	
	void Start () {


		startTime6 = 60;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		// The countdown runs only after a click clears timerGo and before LevelDoneC is set.
		if (!timerGo && !LevelDoneC) {
			startTime6 -= Time.deltaTime;
			currentTime6 = string.Format ("{0:0.0}", startTime6);
			
			if (startTime6 <= 0) {
				startTime6 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount6 <= ClickCount6) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount6 >= 1) {
			
			timerGo = false;
		}
		
		if (startTime6 > 40) {
			
			Silver = true;
			
		}else{
			Silver = false;
		}
		// Gold depends on clicks alone and clears Silver: 10 clicks gives Gold even with 30 s
		// left, 12 clicks at 50 s gives Silver, and 12 clicks at 30 s gives neither.
		if (ClickCount6 <=11) {
			Gold= true;
			Silver =false;
		}else{

			Gold = false;
		}

	}
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 30 s with 10 of 20 clicks used gives 30 * 10 = 300.
			score6=startTime6 * (ClickNeedCount6 - ClickCount6);
			PlayerPrefs.SetFloat("score6", score6);
			}

		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount6 + "/" + needCount6,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount6 + "/"+ClickNeedCount6,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount6 > 11) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if (startTime6 < 40) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime6,skin.GetStyle("Timer"));
		
	}
	
}
