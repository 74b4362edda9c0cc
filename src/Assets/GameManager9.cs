/*
 * Counts down 60 seconds once ClickCount9 reaches 1 and ends the level on timeout or at 44 clicks.
 * Silver and Gold depend only on time left. OnGUI draws curCount9/needCount9, the clicks and the
 * timer, turns them warningcolor past 30 clicks or under 30 s, and saves score9 while timerGo is
 * false.
 */
using UnityEngine;

public class GameManager9 : MonoBehaviour {

	public static float startTime9;
	string currentTime9;
	public  Rect timerRect;
	public  GUISkin skin;
	public  Color warningcolor;
	public  Color defaultcolor;
	public static int needCount9=22;
	public static int curCount9;
	public static int ClickNeedCount9=44;
	public static int ClickCount9;
	public static bool timerGo;
	public static bool Silver;
	public static bool LevelDoneC;
	public static bool Gold;
	public GameObject PauseMesh;
	public static float score9;

	void Start () {
				startTime9 = 60;
				timerGo = true;
				PauseMesh.SetActive (false);
		}
		
	void Update() {

		if (!timerGo && !LevelDoneC) {
						startTime9 -= Time.deltaTime;
						currentTime9 = string.Format ("{0:0.0}", startTime9);

						if (startTime9 <= 0) {
								startTime9 = 0f;
								PauseMesh.SetActive (true);
								LevelDoneC = true;
						} 
		}

		if (ClickNeedCount9 <= ClickCount9) {
						PauseMesh.SetActive (true);
						timerGo = true;
						LevelDoneC = true;
				}

		// Checked after the limit, so any click leaves timerGo false; LevelDoneC alone then halts
		// the countdown.
		if (ClickCount9 >= 1) {
			
						timerGo = false;
				}

		if (startTime9 <= 30) {
			
			Silver = false;
			
		}else{
			Silver = true;
		}

		// With 50 s left both medals are set, with 40 s only Silver, with 30 s or less neither.
		if (startTime9 < 45){
			
			Gold = false;
		}else{
			Gold = true;
		}


	}

	void OnGUI()
	{



		if (!timerGo) {
						// E.g. 40 s left and 10 clicks gives 40 × (44 − 10) = 1360.
						score9 = startTime9 * (ClickNeedCount9 - ClickCount9);
						PlayerPrefs.SetFloat ("score9", score9);
				}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount9 + "/" + needCount9,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount9 + "/"+ClickNeedCount9,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");
		if (ClickCount9 > 30) {
			skin.GetStyle ("leftmid").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
		}

		if (startTime9 < 30) {
			skin.GetStyle ("Timer").normal.textColor= warningcolor;
		}else
		{ 
			skin.GetStyle ("Timer").normal.textColor=defaultcolor;
		}

		GUI.Label (timerRect, currentTime9,skin.GetStyle("Timer"));
				
	}
}
