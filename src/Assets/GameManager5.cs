/*
 * Runs a 180-second level clock that starts on the first click and stops at zero or at 35 clicks,
 * showing PauseMesh. Update counts down and sets Silver and Gold. OnGUI saves and prints the score
 * under "score5" and draws the counters and timer from the same static fields.
 */
using UnityEngine;

public class GameManager5 : MonoBehaviour {

	public static float startTime5;
	string currentTime5;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount5=17;
	public static int curCount5;
	public static int ClickNeedCount5=35;
	public static int ClickCount5;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score5;
	
	void Start () {

		startTime5 = 180;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		if (!timerGo && !LevelDoneC) {
			startTime5 -= Time.deltaTime;
			currentTime5 = string.Format ("{0:0.0}", startTime5);
			
			if (startTime5 <= 0) {
				startTime5 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount5 <= ClickCount5) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount5 >= 1) {
			
			timerGo = false;
		}
		
		if (ClickCount5 <= 25) {
			
			Silver = true;
			
		}else{
			Silver = false;
		}
		// Gold needs more than 115 s left and at most 25 clicks, and it then clears Silver: 20
		// clicks at 120 s gives Gold, 20 clicks at 100 s gives Silver, and 30 clicks gives
		// neither.
		if (startTime5 > 115) {
				if (ClickCount5 <=25) {
										Gold = true;
										Silver = false;
					
					
								} else {
										Gold = false;
								}
				}else
						{ 
				
						Gold = false;
		}
				

	}
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 120 s with 20 of 35 clicks used gives 120 * 15 =
			// 1800.
			score5=startTime5 * (ClickNeedCount5 - ClickCount5);
			PlayerPrefs.SetFloat("score5", score5);
			print (score5);
			}

		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount5 + "/" + needCount5,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount5 + "/"+ClickNeedCount5,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount5 > 25) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		// The timer turns to the warning color once less than 115 s remain, the same bound Gold
		// uses.
		if (startTime5 < 115) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime5,skin.GetStyle("Timer"));
		
	}
	
}
