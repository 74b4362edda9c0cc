/*
 * Runs a 160-second level clock that starts on the first click and stops at zero or at 100 clicks,
 * showing PauseMesh. Update counts down and sets Silver and Gold from the click count only. OnGUI
 * stores the score under "score12" and draws the counters and timer, recoloring the skin's styles.
 */
using UnityEngine;

public class GameManager12 : MonoBehaviour {

	public static float startTime12;
	string currentTime12;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount12=22;
	public static int curCount12;
	public static int ClickNeedCount12=100;
	public static int ClickCount12;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score12;

	void Start () {
		
		startTime12 = 160;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {
		
		// The countdown runs only once a click has cleared timerGo and before LevelDoneC is set.
		if (!timerGo && !LevelDoneC) {
			startTime12 -= Time.deltaTime;
			currentTime12 = string.Format ("{0:0.0}", startTime12);
			
			if (startTime12 <= 0) {
				startTime12 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount12 <= ClickCount12) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount12 >= 1) {
			
			timerGo = false;
		}
		
		if (ClickCount12 <= 40) {
			
			Silver = true;
			
		}else{
			Silver = false;
		}
		// Gold replaces Silver at 25 clicks or fewer: 20 clicks gives Gold, 30 gives Silver, and
		// 45 gives neither.
		if (ClickCount12 <=25f) {
			
			
			
			Silver = false;
			Gold = true;
			
		
			
		}else{
			
			Gold = false;
			
			
		}
		
		
		
		
	}
	
	void OnGUI()
	{
		
		
		
		if (!timerGo) {
			// Time left times unused clicks: 120 s with 30 of 100 clicks used gives 120 * 70 =
			// 8400.
			score12 = startTime12 * (ClickNeedCount12 - ClickCount12);
			PlayerPrefs.SetFloat ("score12", score12);
			
		}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount12 + "/" + needCount12,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount12 + "/"+ClickNeedCount12,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount12 > 25) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		// The timer takes the warning color only in its final second.
		if ( startTime12 < 1) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime12,skin.GetStyle("Timer"));
		
	}
}
