/*
 * Runs a 60-second level clock that starts on the first click and stops at zero or at 7 clicks,
 * showing PauseMesh. Update counts down and sets Silver and Gold from time left only. OnGUI saves
 * and prints the score under "score8" and draws the counters and timer.
 */
using UnityEngine;

public class GameManager8 : MonoBehaviour {

	public static float startTime8;
	string currentTime8;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount8=6;
	public static int curCount8;
	public static int ClickNeedCount8=7;
	public static int ClickCount8;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score8;
	
	void Start () {

		startTime8 = 60;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		// The countdown runs only after a click clears timerGo and before LevelDoneC is set.
		if (!timerGo && !LevelDoneC) {
			startTime8 -= Time.deltaTime;
			currentTime8 = string.Format ("{0:0.0}", startTime8);
			
			if (startTime8 <= 0) {
				startTime8 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount8 <= ClickCount8) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount8 >= 1) {
			
			timerGo = false;
		}
		
		// Both flags depend on time: 50 s left gives Silver and Gold, 40 s gives Silver only, and
		// 35 s or less gives neither.
		if (startTime8 <= 35) {
			
			Silver = false;
			
		}else{
			Silver = true;
		}
		if (startTime8 < 45){
			
			Gold = false;
						
		}else{
			
			Gold = true;
		}
		

	}
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 50 s with 3 of 7 clicks used gives 50 * 4 = 200.
			score8=startTime8 * (ClickNeedCount8 - ClickCount8);
			PlayerPrefs.SetFloat("score8", score8);
			print (score8);
			}

		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount8 + "/" + needCount8,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount8 + "/"+ClickNeedCount8,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount8 > 6) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if (startTime8 < 45) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime8,skin.GetStyle("Timer"));
		
	}
	
}
