/*
 * Runs a level clock that starts on the first click and stops at zero or at 20 clicks, showing
 * PauseMesh. Update counts down and grades the run as Silver or Gold. OnGUI saves the score under
 * "score2" and draws the counters and timer from the same static fields.
 */
using UnityEngine;


public class GameManager2 : MonoBehaviour {

		/// <summary>
		/// Unlike the static counters here, this is an instance field that Start never sets, so the
		/// clock begins from the value serialized on the component.
		/// </summary>
		public  float startTime2;
		string currentTime2;
		public  Rect timerRect;
		public  GUISkin skin;
		public  Color warningcolor;
		public  Color defaultcolor;
		public static int needCount2=8;
		public static int curCount2;
		public static int ClickNeedCount2=20;
		public static int ClickCount2;
		public static bool timerGo;
		public static bool Silver;
		public static bool LevelDoneC;
		public static bool Gold;
		public GameObject PauseMesh;
	public static float score2;

		void Start () {

				timerGo = true;
				PauseMesh.SetActive (false);
		}
		
		void Update() {

		if (!timerGo && !LevelDoneC) {
									startTime2 -= Time.deltaTime;
						currentTime2 = string.Format ("{0:0.0}", startTime2);

								if (startTime2 <= 0) {
										startTime2 = 0f;
										PauseMesh.SetActive (true);
										LevelDoneC = true;
								} 
				}

		if (ClickNeedCount2 <= ClickCount2) {
						PauseMesh.SetActive (true);
						timerGo = true;
						LevelDoneC = true;
				}

		if (ClickCount2 >= 1) {

						timerGo = false;
				}

		if (ClickCount2 >= 7) {
			
						Silver = false;
				}else
				{ 

					Silver = true;
				}

		// Gold needs more than 15 s left and at most 6 clicks, and it then clears Silver: 5 clicks
		// at 20 s gives Gold, 5 clicks at 10 s gives Silver, and 7 clicks gives neither.
		if (startTime2 > 15) {
			if (ClickCount2 <= 6) {
				
				Gold = true;
				Silver =false;
			}else
			{ 
				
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
			// Time left times unused clicks: 30 s with 5 of 20 clicks used gives 30 * 15 = 450.
			score2=startTime2 * (ClickNeedCount2 - ClickCount2);
				PlayerPrefs.SetFloat("score2", score2);
				}
		GUI.skin = skin;
		GUI.Label(new Rect (0, 131, 246f, 49), ""+curCount2 + "/" + needCount2,"leftbot"); 
		GUI.Label (new Rect (0, 75f, 246f, 56), ""+ClickCount2 + "/"+ClickNeedCount2,"leftmid");
		GUI.Label (new Rect (0, 180, 246f, 50), "","leftico");
		GUI.Label (new Rect (0, 230, 246f, 62), "","leftunder");

		if (ClickCount2 > 6) {
						skin.GetStyle ("leftmid").normal.textColor= warningcolor;
				}else
		{ 
						skin.GetStyle ("leftmid").normal.textColor=defaultcolor;
				}

		if ( startTime2 < 15) {
						skin.GetStyle ("Timer").normal.textColor= warningcolor;
				}else
		{ 
						skin.GetStyle ("Timer").normal.textColor=defaultcolor;
				}
		
		GUI.Label (timerRect, currentTime2,skin.GetStyle("Timer"));
				
	}
}
