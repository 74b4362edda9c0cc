/*
 * Runs a 120-second level clock that starts on the first click and stops at zero or at 30 clicks,
 * showing PauseMesh. Update counts down and grades by time left alone. OnGUI saves the score under
 * "score3" and draws the counters and timer from the same static fields.
 */
using UnityEngine;

public class GameManager3 : MonoBehaviour {
	
	public static float startTime3;
	string currentTime3;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount3=16;
	public static int curCount3;
	public static int ClickNeedCount3=30;
	public static int ClickCount3;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score3;

	void Start () {

		startTime3 = 120;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		if (!timerGo && !LevelDoneC) {
			startTime3 -= Time.deltaTime;
			currentTime3 = string.Format ("{0:0.0}", startTime3);
			
			// Clamping to zero keeps the score from going negative, and LevelDoneC then stops the
			// countdown.
			if (startTime3 <= 0) {
				startTime3 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount3 <= ClickCount3 ) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount3 >= 1) {
			
			timerGo = false;
		}
		
		// Medals ignore clicks: at 80 s or more Gold replaces Silver, above 50 s and below 80 s
		// only Silver holds, and at 50 s or below neither does.
		if (startTime3 > 50)  {
			
			Silver = true;
			
		}else{
			Silver = false;
			}
		if (startTime3 < 80)  {

			Gold = false;
		
	}else{
				
				Gold = true;
				Silver =false;
			}
		}
	
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 90 s with 10 of 30 clicks used gives 90 * 20 = 1800.
			score3=startTime3 * (ClickNeedCount3 - ClickCount3);
			PlayerPrefs.SetFloat("score3", score3);
					}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount3 + "/" + needCount3,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount3 + "/"+ClickNeedCount3,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount3 > 40) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if ( startTime3 < 80) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime3,skin.GetStyle("Timer"));
		
	}
	
}
