/*
 * Runs a 180-second level clock that starts on the first click and stops at zero or at 36 clicks,
 * showing PauseMesh. Update counts down, setting Silver from clicks and Gold from time. OnGUI
 * saves and prints the score under "score7" and draws the counters and timer.
 */
using UnityEngine;

public class GameManager7 : MonoBehaviour {

	public static float startTime7;
	string currentTime7;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount7=12;
	public static int curCount7;
	public static int ClickNeedCount7=36;
	public static int ClickCount7;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score7;
	
	void Start () {


		startTime7 = 180;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		if (!timerGo && !LevelDoneC) {
			startTime7 -= Time.deltaTime;
			currentTime7 = string.Format ("{0:0.0}", startTime7);
			
			// Clamping at zero stops the time and the score from going negative, and LevelDoneC
			// then freezes the clock.
			if (startTime7 <= 0) {
				startTime7 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount7 <= ClickCount7) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount7 >= 1) {
			
			timerGo = false;
		}
		
		if (ClickCount7 <= 25) {
			
			Silver = true;
			
		}else{
			Silver = false;
		}
		// Gold depends on time alone and clears Silver: 30 clicks at 100 s gives Gold, 20 clicks
		// at 80 s gives Silver, and 30 clicks at 80 s gives neither.
		if (startTime7 > 90) {
							Gold = true;

							Silver = false;
				
		
		
		}else{
				
				Gold = false;
			}
	}
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 100 s with 16 of 36 clicks used gives 100 * 20 =
			// 2000.
			score7=startTime7 * (ClickNeedCount7 - ClickCount7);
			PlayerPrefs.SetFloat("score7", score7);
			print (score7);
			}

		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount7 + "/" + needCount7,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount7 + "/"+ClickNeedCount7,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount7 > 25) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if (startTime7 < 90) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime7,skin.GetStyle("Timer"));
		
	}
	
}
