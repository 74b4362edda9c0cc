/*
 * Counts down 30 seconds once ClickCount reaches 1. It ends the level on timeout or when
 * ClickCount reaches ClickNeedCount, and sets Silver and Gold from the clicks and time left. Its
 * static fields are shared with Trigger, which reads the medals and counts and resets them. OnGUI
 * draws the counters and timer and saves score while timerGo is false.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public static float startTime;
	string currentTime;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount=4;
	public static int curCount;
	public static int ClickNeedCount=10;
	public static int ClickCount;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score;

	void Start () {
				startTime = 30;
				timerGo = true;
				PauseMesh.SetActive (false);
		}
		
	void Update() {

		if (!timerGo && !LevelDoneC) {
						startTime -= Time.deltaTime;
						currentTime = string.Format ("{0:0.0}", startTime);

						if (startTime <= 0) {
								startTime = 0f;
								PauseMesh.SetActive (true);
								LevelDoneC = true;
						} 
		}

		if (ClickNeedCount <= ClickCount) {
						PauseMesh.SetActive (true);
						timerGo = true;
						LevelDoneC = true;
				}

		// Runs after the limit check, so any click leaves timerGo false at the end of the frame;
		// from then on only LevelDoneC stops the countdown.
		if (ClickCount >= 1) {
			
						timerGo = false;
				}

		if (ClickCount <= 4) {
			
			Silver = true;
			
		}else{
			Silver = false;
			Gold = false;
		}

		// Gold needs Silver and more than 15 s left: 3 clicks at 20 s gives Gold, at 12 s Silver
		// only.
		if (startTime <= 15f) {
			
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
						// Seconds left times clicks left, e.g. 12.5 × (10 − 3) = 87.5.
						score = startTime * (ClickNeedCount - ClickCount);
						PlayerPrefs.SetFloat ("score", score);
				}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount + "/" + needCount,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount + "/"+ClickNeedCount,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");
		if (ClickCount > 4) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}

		if (startTime < 15) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}

		GUI.Label (timerRect, currentTime,skin.GetStyle("Timer"));
				
	}
}
