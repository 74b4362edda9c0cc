/*
 * Runs a 120-second level clock that starts on the first click and stops at zero or at 50 clicks,
 * showing PauseMesh. Update counts down and sets Silver and Gold. OnGUI saves the score under
 * "score4" and draws the counters and timer, recoloring the skin's styles.
 */
using UnityEngine;

public class GameManager4 : MonoBehaviour {

	public static float startTime4;
	string currentTime4;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount4=16;
	public static int curCount4;
	public static int ClickNeedCount4=50;
	public static int ClickCount4;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score4;
	
	void Start () {

		startTime4 = 120;
		timerGo = true;
		PauseMesh.SetActive (false);
	}
	
	void Update() {

		
		if (!timerGo && !LevelDoneC) {
			startTime4 -= Time.deltaTime;
			currentTime4 = string.Format ("{0:0.0}", startTime4);
			
			if (startTime4 <= 0) {
				startTime4 = 0f;
				PauseMesh.SetActive (true);
				LevelDoneC = true;
			} 
		}
		
		if (ClickNeedCount4 <= ClickCount4) {
			PauseMesh.SetActive (true);
			timerGo = true;
			LevelDoneC = true;
		}
		
		if (ClickCount4 >= 1) {
			
			timerGo = false;
		}
		
		if (ClickCount4 <= 30) {
			
				Silver = true;
			
			}else{
				Silver = false;
				}
		// Gold needs more than 50 s left and at most 30 clicks, and it replaces Silver: 20 clicks
		// at 60 s gives Gold, 20 clicks at 40 s gives Silver, and 35 clicks gives neither.
		if (startTime4 > 50 &&
		    ClickCount4<=30)
		{
			Gold = true;
			Silver =false;
		}else{
			
			Gold = false;
		}

		}
	
	void OnGUI()
	{


		if (!timerGo) {
			// Time left times unused clicks: 60 s with 20 of 50 clicks used gives 60 * 30 = 1800.
			score4=startTime4 * (ClickNeedCount4 - ClickCount4);
			PlayerPrefs.SetFloat("score4", score4);
			}

		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount4 + "/" + needCount4,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount4 + "/"+ClickNeedCount4,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		// The warning color here starts at the same 30-click bound the medals use.
		if (ClickCount4 > 30) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}
		
		if ( startTime4 < 50) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}
		
		GUI.Label (timerRect, currentTime4,skin.GetStyle("Timer"));
		
	}
	
}
