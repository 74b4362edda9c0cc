/*
 * Runs a 140-second level clock that starts on the first click and stops at zero or at 40 clicks,
 * showing PauseMesh. Update advances the clock and sets the shared Silver and Gold flags. OnGUI
 * saves the score and draws the counters and timer from the same static fields.
 */
using UnityEngine;

public class GameManager10 : MonoBehaviour {

	public static float startTime10;
	string currentTime10;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount10=20;
	public static int curCount10;
	public static int ClickNeedCount10=40;
	public static int ClickCount10;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score10;

	void Start () {
				startTime10 = 140;
				timerGo = true;
				PauseMesh.SetActive (false);
		}
		
	void Update() {

		if (!timerGo && !LevelDoneC) {
						startTime10 -= Time.deltaTime;
						currentTime10 = string.Format ("{0:0.0}", startTime10);

						if (startTime10 <= 0) {
								startTime10 = 0f;
								PauseMesh.SetActive (true);
								LevelDoneC = true;
						} 
		}

		if (ClickNeedCount10 <= ClickCount10) {
						PauseMesh.SetActive (true);
						timerGo = true;
						LevelDoneC = true;
				}

		if (ClickCount10 >= 1) {
			
						timerGo = false;
				}

		if (ClickCount10 <= 30) {
			
			Silver = true;
			
		}else{
			Silver = false;
			Gold = false;
		}

		// Gold needs Silver and at least 80 s left, so 25 clicks at 90 s gives both flags, while
		// 25 clicks at 70 s gives Silver only.
		if (startTime10 < 80f) {
			
		Gold = false;
			
		
		}else{
			if (Silver){
			
			Gold = true;
			}
		}


	}

	void OnGUI()
	{



		if (!timerGo) {
						// Time left times unused clicks: 100 s with 15 of 40 clicks used gives 100
						// * 25 = 2500, saved under "score10".
						score10 = startTime10 * (ClickNeedCount10 - ClickCount10);
						PlayerPrefs.SetFloat ("score10", score10);
						print (score10);
				}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount10 + "/" + needCount10,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount10 + "/"+ClickNeedCount10,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");
		if (ClickCount10 > 30) {
			// This edits the style inside the shared skin, so the color persists until one of
			// these branches reassigns it.
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}

		if (startTime10 <80) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}

		GUI.Label (timerRect, currentTime10,skin.GetStyle("Timer"));
				
	}
}
