/*
 * Runs a 72-second level clock that starts on the first click and stops at zero or at 30 clicks,
 * showing PauseMesh. Update advances the clock and sets the Silver and Gold flags from the click
 * count alone. OnGUI stores the score and draws the counters and timer from the same static
 * fields.
 */
using UnityEngine;

public class GameManager11 : MonoBehaviour {

	public static float startTime11;
	string currentTime11;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount11=21;
	public static int curCount11;
	public static int ClickNeedCount11=30;
	public static int ClickCount11;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score11;

	void Start () {
		
		startTime11 = 72;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {
		
		if (!timerGo && !LevelDoneC) {
			startTime11 -= Time.deltaTime;
			currentTime11 = string.Format ("{0:0.0}", startTime11);
			
			// Clamping to zero keeps the displayed time and the score from going negative, and
			// LevelDoneC stops later decrements.
			if (startTime11 <= 0) {
				startTime11 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount11 <= ClickCount11) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount11 >= 1) {
			
			timerGo = false;
		}
		
		if (ClickCount11 <= 25) {
			
			Silver = true;
			
		}else{
			
			Silver = false;

			
		}
		// Gold overrides Silver: 18 clicks gives Gold only, 22 gives Silver only, and 26 gives
		// neither.
		if (ClickCount11 <20) {
			
			Gold = true;
			Silver =false;
			
			
		}else{
			
			Gold = false;
		}
		

		
		
	}
	
	void OnGUI()
	{
		
		
		
		if (!timerGo) {
			// Time left times unused clicks: 40 s with 10 of 30 clicks used gives 40 * 20 = 800.
			score11 = startTime11 * (ClickNeedCount11 - ClickCount11);
			PlayerPrefs.SetFloat ("score11", score11);
			print (score11);
		}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount11 + "/" + needCount11,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount11 + "/"+ClickNeedCount11,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount11 > 25) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if (startTime11 <30) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime11,skin.GetStyle("Timer"));
		
	}
}
