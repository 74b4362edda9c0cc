/*
 * Runs the tutorial level of a rune-matching game. Update counts the clock down after the first
 * tap, derives the static Silver and Gold flags from taps and time left, and starts or redirects
 * the tutorial as matches are made. OnGUI draws one hint panel per value of guishka, plus the
 * match and tap counters. The static curCount and ClickCount are never increased here; they are
 * only read, and both are reset to -1 by the end-of-level tap. Each full-screen tap moves guishka
 * on through 1, 2, 3, 4, 5, 36, 37, 7 and 48, with a separate step 8 that ends at 10, and the
 * final tap loads the SaveLoad scene one second later.
 */
using System.Collections;
using UnityEngine;

public class GameManager0 : MonoBehaviour
{

	/// <summary>
	/// Seconds left on the level clock. Update counts it down once the first tap is made and clamps
	/// it at 0. It is compared with 15 for Gold and with 7 for the timer warning colour.
	/// </summary>
	public float startTime;
	/// <summary>
	/// Timer label text with one decimal, so 12.37 gives "12.4". It stays null until the countdown
	/// first runs.
	/// </summary>
	private string currentTime;
	public Rect timerRect;
	public GUISkin skin;
	public Color warningcolor;
	public Color defaultcolor;


	/// <summary>
	/// Static counters shared by every instance and kept across scene loads. Start does not reset
	/// them; only the end-of-level tap sets both to -1.
	/// </summary>
	public static int curCount;
	public static int ClickCount;
	/// <summary>
	/// The countdown runs only while timerGo is false. Start sets it true, and Update clears it
	/// once ClickCount reaches 1.
	/// </summary>
	public static bool timerGo = false;
	/// <summary>
	/// Silver holds while ClickCount is 4 or less, and Gold holds while startTime is 15 or more;
	/// Update recomputes both every frame.
	/// </summary>
	public static bool Silver = false;
	public GameObject RuneActive;
	public GameObject Load, PlaneLoad;
	public GameObject finger, finger2, finger3, finger4, finger5, finger6, fingerl;

	public static bool LevelDoneC = false;
	public static bool Gold= false;

	public GameObject PauseMesh;
	/// <summary>
	/// Selects the HUD: 1 shows only the opening instruction, 2 shows the counters and timer, and 0
	/// (after the final tap) shows neither.
	/// </summary>
	public int window;

	/// <summary>
	/// Current tutorial step. Each value with a block in OnGUI draws one hint panel; 0, 10, 22 and
	/// 48 have no block, so they show none.
	/// </summary>
	public int guishka;

	/// <summary>
	/// Matches needed to finish. When curCount equals it, OnGUI shows the end-of-level panel.
	/// </summary>
	public static int needCount = 8;
	public static int ClickNeedCount = 10;

	public static float score;

	public AudioClip select;
		void Start ()
	{
		// Stores 0 under the voted key each time this scene starts.
		PlayerPrefs.SetInt ("voted", 0);
		window = 1;
		// The camera starts with Rot off. Step 37 later turns Rot3 on, and step 8 swaps Rot3 for
		// Rot.
		GameObject.Find ("Main Camera").GetComponent<Rot>().enabled=false;
		timerGo = true;
		PauseMesh.SetActive (false);
		// These guide objects stay hidden until their tutorial steps turn them on.
		finger3.SetActive (false);
		finger4.SetActive (false);
		finger5.SetActive (false);
		finger6.SetActive (false);

		RuneActive.SetActive (false);
	}
	// Update is called once per frame
	void Update ()
	{

		// Update runs before OnGUI each frame. At four matches this forces step 8 over whatever
		// step is showing, every frame, until its tap sets guishka to 10.
		if(curCount==4 && guishka!=10)
		{
			guishka=8;
		}
		// The first match starts the tutorial: window 2 brings up the HUD, guishka 1 shows the
		// first hint, and the opening guide objects are removed. This runs once because window
		// never returns to 1.
		if(curCount==1 && window==1)
		{
			window=2;
			guishka=1;
			Destroy(finger);
			Destroy(finger2);
			finger4.SetActive (false);
		}

		// Deactivated every frame, so anything that shows PauseMesh is undone on the next Update.
		PauseMesh.SetActive (false);

		if (!timerGo) {
			// The text is formatted before the clamp. Once time runs out, it is built from 0 minus
			// that frame's delta, while Gold reads the clamped 0.
			startTime -= Time.deltaTime;
			currentTime = string.Format ("{0:0.0}", startTime); // set current Time to startTime in having one decimal
			if (startTime <= 0) // if the countdown equals 0...
				startTime = 0; // set currentTimer to 0...	
		}

		// The first tap starts the clock. The end-of-level tap sets timerGo true and ClickCount to
		// -1, which stops the clock again.
		if (ClickCount >= 1) {
			timerGo = false;
		}

		// Example: four taps keep Silver and the fifth clears it; the -1 left after the reset also
		// counts as Silver.
		if (ClickCount <= 4) {
			Silver = true;
		}
		else {
			Silver = false;
		}

		// Example: with 15.0 seconds left Gold is true, and with 14.9 it is false.
		if (startTime < 15) {
			Gold = false;
		}

		else
		{
			Gold = true;
		}


	}

	void OnGUI ()
	{
		// Assigned on each call so every control below draws with this skin and its named styles.
		GUI.skin = skin;


		// This panel sets guishka to 22, which has no block, so the tutorial hints stay hidden
		// while it waits for a tap.
		if(curCount==needCount)
		{
			guishka = 22;
			// A 2000 by 2000 button centred on the screen, so a tap anywhere counts. On a
			// 1920x1080 screen it spans -40 to 1960 across and -460 to 1540 down.
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				// Setting both counters to -1 keeps curCount away from needCount and from the 1
				// and 4 checks in Update. Window 0 then clears the HUD.
				curCount=-1;
				ClickCount=-1;
				timerGo=true;
				Settings0.windowoff = false;
				Load.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				window = 0;
				guishka = 0;
				StartCoroutine(FadeInSeconds(1f));
			}
			// Each language key is checked separately, so each key set to 1 draws its own prompt
			// and message. Both texts share one rect and differ only by style.
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Хорошая работа!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Good job!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen....","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Gut gemacht!"+PlayerPrefs.GetString("Stored Name"),"black");
			}
		}

		// Shown at four matches. Its tap hands camera control from Rot3 to Rot and sets 10, which
		// has no panel and stops Update from setting 8 again.
		if (guishka == 8) 
		{
			finger6.SetActive(true);
			
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=10;

				GameObject.Find ("Main Camera").GetComponent<Rot>().enabled=true;
				GameObject.Find ("Main Camera").GetComponent<Rot3>().enabled=false;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				finger6.SetActive(false);
			}
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Осмотрите комнату!","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Look around the room!","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen....","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Schauen Sie das Zimmer um!","black");
			}
			
		}
		
		// Last hint of the main chain. Its tap sets 48, which has no panel.
		if (guishka == 7) 
		{
			
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=48;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Используйте гравитацию\nдля экономии нажатий!","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Use gravity \nto save the taps!","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Benutzen Sie die Erdschwere, \num Klicks zu sparen!","black");
			}
			
		}


		// Hides the rune preview from step 5. The step 37 check comes after this block, so after a
		// tap here that block also runs in the same OnGUI call.
		if (guishka == 36) 
		{
			RuneActive.SetActive(false);
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=37;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				// Three buttons stack down the right edge, each starting where the one above ends:
				// 0+82 = 82 and 82+53 = 135.
				if (GUI.Button (new Rect (Screen.width - 227,0, 227, 82), "Заново","Butt"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,0, 227, 82), "Repeat","Butt"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,0, 227, 82), "Nochmals","Butt"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("ru")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,82, 227, 53), "Настройки","Butt2"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,82, 227, 53), "Settings","Butt2"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,82, 227, 53), "Einstellungen","Butt2"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("ru")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,135, 227, 106), "Супер","Butt3"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,135, 227, 106), "Super","Butt3"))
				{
					
					
				}	
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				if (GUI.Button (new Rect (Screen.width - 227,135, 227, 106), "Super","Butt3"))
				{
					
					
				}	
			}
			
			
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Необходимые условия для уровня,\nпоказаны в закладке Супер","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "The requirements for the level\nare shown in the tab Super","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Die Anforderungen an das Level\nsind in dem Register Super gezeigt","black");
			}
		}
		if (guishka == 37) 
		{
			// Shows the guide for this step; its tap hides it again.
			fingerl.SetActive(true);
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=7;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				// Rot3 stays on from here until step 8 swaps it for Rot.
				GameObject.Find ("Main Camera").GetComponent<Rot3>().enabled=true;
				fingerl.SetActive(false);
			}
			// A bottom-left pair: the left button shows the stored skip count, and the right one
			// starts right after it at x = 117.
			if (GUI.Button (new Rect (0, Screen.height - 105, 117, 105), "" + PlayerPrefs.GetInt ("skip"),"skip_l")) {
			}

			if (GUI.Button (new Rect (117, Screen.height - 105, 111, 105), "","skip_r")) {
			}
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения....","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "При получении золотой руны,\nу вас появляется возможность пропуска уровня","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "With the Golden rune\n you get the chance to skip a level","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Mit der Goldenen Rune haben \nSie Möglichkeit, um ein Level überzuspringen","black");
			}
		}

		if (guishka == 5) 
		{
			
			// Its tap moves on to step 36, whose block was checked earlier in this call, so that
			// panel appears on the next OnGUI call.
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=36;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}
			
			// Each rune is the rune and rune2 styles drawn on top of each other and tinted by
			// backgroundColor. White is restored afterwards so later controls are not tinted.
			GUI.backgroundColor = Color.cyan;
			// Two 256x256 slots sit 20 px apart around the centre. On a 1280-wide screen the left
			// one spans 374 to 630 and the right one starts at 650.
			GUI.Label (new Rect (Screen.width / 2 - 128 *2-10, Screen.height / 2-200/2, 128*2, 128*2), "","rune");
			
			GUI.Label (new Rect (Screen.width / 2 - 128 *2-10, Screen.height / 2-200/2, 128*2, 128*2), "","rune2");
			GUI.backgroundColor = Color.yellow;
			GUI.Label (new Rect (Screen.width / 2 +10, Screen.height / 2-200/2, 128*2, 128*2), "","rune");
			
			GUI.Label (new Rect (Screen.width / 2 +10, Screen.height / 2-200/2, 128*2, 128*2), "","rune2");
			GUI.backgroundColor = Color.white;
			
			// Shown here and hidden again at step 36.
			RuneActive.SetActive(true);
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Что бы получить серебрянную\n или золотую руну...","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "To get a silver \nor golden rune...","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Um eine Silber - \noder Gold Rune zu bekommen...","black");
			}
		}
		
		if (guishka == 4) 
		{
			finger5.SetActive(false);
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=5;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}

			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Закончите уровень быстрее\n с наименьшим количеством нажатий...","black");
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "To end the level faster \nand with fewer taps","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Beenden Sie das Level schneller \nund mit weniger Klicks...","black");
			}
		}
		
		if (guishka == 3) 
		{
			// Hides the guide shown at step 2 and shows the one that step 4 hides.
			finger4.SetActive(false);
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=4;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}
			
			finger5.SetActive(true);
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Соберите необходимое количество\nпарных рун и победите!","black");

			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Collect the required number\nof twin runes and win!","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Sammeln Sie die erforderliche \nAnzahl von Paarrunen und gewinnen!","black");
			}
		}
		
		if (guishka == 2) 
		{
			// Hides the guide shown at step 1 and shows the next one.
			finger3.SetActive(false);
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=3;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
			}
			
			
			finger4.SetActive(true);
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Не превышайте количество\nдопустимых нажатий","black");
	
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Do not exceed the number \nof given taps","black");
	
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Übersteigen Sie nicht die\nAnzahl der gültigen Klicks","black");
				
			}
		}
		
		// The first hint, set by Update at the first match. Its tap sets 2, whose block already
		// ran in this call, so the next panel appears on the following call.
		if (guishka == 1) 
		{
			if (GUI.Button (new Rect (Screen.width / 2-1000, Screen.height / 2-1000, 2000, 2000), "","finger")) {
				guishka=2;
				GetComponent<AudioSource>().PlayOneShot(select, 0.7F);
				
			}
			finger3.SetActive(true);
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите для продолжения...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Некоторые уровни\n имеют время на прохождение","black");

			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap to continue...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Some levels have time limit","black");

			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie hier, um fortzusetzen...","finger");
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Einige levels haben Zeitbegrenzung\nfür die Fertigstellung","black");
				
			}
		}
		
		
		
		// Opening instruction before any match; only Start sets window to 1.
		if(window==1)
		{
			
			if(PlayerPrefs.GetInt("ru")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Нажмите на парные руны","black");
				
			}
			if(PlayerPrefs.GetInt("en")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Tap the twin runes","black");
			}
			if(PlayerPrefs.GetInt("de")==1)
			{
				GUI.Label (new Rect (Screen.width / 2-1000,Screen.height/2+150, 2000, 120), "Klicken Sie auf Paarrunen","black");
			}
		}
		
		
		
		
		
		
		if (window == 2) 
		{
			
			// Counters read as done/needed, for example "3/8" for matches and "2/10" for taps.
			GUI.Label (new Rect (0, 131, 246, 49f), "" + curCount + "/" + needCount, "leftbot");
			GUI.Label (new Rect (0, 75, 246, 56f), "" + ClickCount + "/" + ClickNeedCount, "leftmid");
			GUI.Label (new Rect (0, 180, 246, 50f), "","leftico"); 
			GUI.Label (new Rect (0, 230, 246, 62f), "","leftunder"); 
			
			
			// Changes the skin's default label style, not the named styles the counters use. The
			// colour stays on the shared skin until a later call changes it.
			if (ClickCount > 3) {
				GUI.skin.label.normal.textColor = warningcolor;
			} else {
				GUI.skin.label.normal.textColor = defaultcolor;
			}
			
			// The timer turns the warning colour below 7 seconds, so at 6.9 but not at 7.0.
			if (startTime < 7) {
				skin.GetStyle ("Timer").normal.textColor = warningcolor;
			} else {
				skin.GetStyle ("Timer").normal.textColor = defaultcolor;
			}
			
			// the code for the GUI label that will show the time
			GUI.Label (timerRect, currentTime, skin.GetStyle ("Timer"));
		}
		
		
	}

	/// <summary>
	/// Waits delay seconds, shows PlaneLoad, then loads the SaveLoad scene by name, which replaces
	/// this scene.
	/// </summary>
	private IEnumerator FadeInSeconds(float delay) {
		// Wait our delay seconds
		yield return new WaitForSeconds(delay);
		PlaneLoad.SetActive(true);
		Application.LoadLevel ("SaveLoad");
	}
}
