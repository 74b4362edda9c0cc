/*
 * Draws an in-game pause and settings overlay with immediate-mode GUI, switching panels by the
 * integer window: 1 is a toolbar of Restart, Settings and Super buttons at the right edge, 2 is
 * the settings panel and 3 is the panel opened from Super. Each control is repeated once per
 * language, and a copy is drawn only when its PlayerPrefs key ru, en or de holds 1. Opening panel
 * 2 or 3 pauses the game by zeroing Time.timeScale, swapping the looping music to the pause clip,
 * enabling grayscale, disabling rot and showing PauseMesh. Resume undoes these, and the restart,
 * menu and load actions reset the GameManager counters while changing scene.
 */
using UnityEngine;
using System.Collections;

public class Settings0 : MonoBehaviour {
	public GUISkin settings;
	public AudioClip pause;
	public AudioClip go;
	/// <summary>
	/// Taken from the same GameObject in Start; enabled while a panel is open and disabled again on
	/// Resume.
	/// </summary>
	private GrayscaleEffect grayscale;
	/// <summary>
	/// Only one of these three quality flags stays true after a pass through the settings panel,
	/// because each active toggle clears the other two.
	/// </summary>
	private bool weakToggle = false;
	private bool mediumToggle = false;
	private bool fantasticToggle = false;
	private bool soundToggle = false;
	/// <summary>
	/// Flipped by the Restart buttons just before the scene reloads; Start resets the counters when
	/// it is true.
	/// </summary>
	private bool restart = false;
	/// <summary>
	/// Selects the panel OnGUI draws: 0 draws nothing, 1 the toolbar, 2 settings, 3 the Super
	/// panel. Within this class only the Resume buttons set it to 1.
	/// </summary>
	public int window = 0;
	/// <summary>
	/// Static, so every instance reads the same flag; while true, the Settings button and the
	/// pausing part of the Super button do nothing. Start clears it.
	/// </summary>
	public static bool windowoff = false;
	private Rot rot;
	/// <summary>
	/// Shown only while panel 2 or 3 is open.
	/// </summary>
	public GameObject PauseMesh;
	public AudioClip select;
	/// <summary>
	/// Hidden in Start and shown when a Load button starts the delayed scene change.
	/// </summary>
	public GameObject load;

	void Start () 
	{ 
		// Static fields survive scene loads, so the flag is cleared here each time this component
		// starts.
		windowoff = false;
		load.SetActive (false);
		grayscale = GetComponent<GrayscaleEffect>();
		rot = GetComponent<Rot>();
		window = 0;
		// Starts the looping in-game clip; the pause clip replaces it whenever a panel pauses the
		// game.
		audio.loop = true;
		audio.clip = go;
		audio.Play ();
		PauseMesh.SetActive (false);
		if (restart == true) {
			GameManager.curCount = 0;
			GameManager.ClickCount = 0;
		}
	}

	void Update () 
	{
	
	}

		
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, so every block below is
	/// evaluated on each pass. With no language key set to 1, nothing is drawn; with more than one
	/// set, overlapping copies are drawn in the same rectangle.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = settings;
		if (window == 1) {	
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Reloads Level1 and clears the static completion flags on Trigger, DetonateIt and
				// GameManager, which would otherwise carry over into the reloaded scene. The scene
				// changes after this call returns, so the lines after LoadLevel still run,
				// including restoring timeScale to 1.
				if (GUI.Button(new Rect(Screen.width-227,0f, 227, 82), "Заново", "Butt")){
					Application.LoadLevel("Level1");
					Trigger.LevelDone = false;
					DetonateIt.LevelDoneB = false;
					Trigger.LevelDoneA = false;
					GameManager.LevelDoneC = false;
					restart = !restart;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;
					Time.timeScale = 1f;
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,0f, 227, 82), "Restart", "Butt")){
					Application.LoadLevel("Level1");
					Trigger.LevelDone = false;
					DetonateIt.LevelDoneB = false;
					Trigger.LevelDoneA = false;
					GameManager.LevelDoneC = false;
					restart = !restart;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;
					Time.timeScale = 1f;
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,0f, 227, 82), "Nochmals", "Butt")){
					Application.LoadLevel("Level1");
					Trigger.LevelDone = false;
					DetonateIt.LevelDoneB = false;
					Trigger.LevelDoneA = false;
					GameManager.LevelDoneC = false;
					restart = !restart;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;
					Time.timeScale = 1f;
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// The click is only acted on while windowoff is false. Opening settings pauses:
				// timeScale 0 stops scaled time, rot is disabled, grayscale turned on, and the
				// pause clip loops under a one-shot select sound.
				if (GUI.Button(new Rect(Screen.width-227,82f, 227, 53), "Настройки", "Butt2") && windowoff == false){
					window = 2;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					PauseMesh.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,82f, 227, 53), "Settings", "Butt2") && windowoff == false){
					window = 2;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					PauseMesh.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,82f, 227, 53), "Einstellungen", "Butt2") && windowoff == false){
					window = 2;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					PauseMesh.SetActive (true);
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// The select sound plays on every click, even when windowoff blocks the panel from
				// opening.
				if (GUI.Button(new Rect(Screen.width-227,135f, 227, 106), "Супер", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if (windowoff == false){
						window = 3;
						audio.loop = true;
						audio.clip = pause;
						audio.Play ();
						audio.PlayOneShot (select, 0.7f);
						grayscale.enabled = true;
						rot.enabled = false;
						Time.timeScale = 0f;
						PauseMesh.SetActive (true);
						Time.timeScale = 0f;
					}
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,135f, 227, 106), "Super", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if (windowoff == false){
						window = 3;
						audio.loop = true;
						audio.clip = pause;
						audio.Play ();
						audio.PlayOneShot (select, 0.7f);
						grayscale.enabled = true;
						rot.enabled = false;
						Time.timeScale = 0f;
						PauseMesh.SetActive (true);
						Time.timeScale = 0f;
					}
				};
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width-227,135f, 227, 106), "Super", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if (windowoff == false){
						window = 3;
						audio.loop = true;
						audio.clip = pause;
						audio.Play ();
						audio.PlayOneShot (select, 0.7f);
						grayscale.enabled = true;
						rot.enabled = false;
						Time.timeScale = 0f;
						PauseMesh.SetActive (true);
						Time.timeScale = 0f;
					}
				};
			}
		}
		// Settings panel, centred on screen, with controls stacked downward from 230 pixels above
		// the centre.
		if (window == 2) {
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Resume flips rot and grayscale rather than setting them, which restores them
				// only because opening the panel left rot off and grayscale on. It also puts back
				// the in-game clip and timeScale 1 and returns to the toolbar.
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Продолжить", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Resume", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Fortsetzen", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "Видео", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "Video", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "Video", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// GUI.Toggle returns the toggle's new state, which is stored back into the field
				// and then tested, so the body runs on every GUI pass while this toggle is on and
				// calls SetQualityLevel again each time. Clicking an active toggle turns it off,
				// leaving none selected while the last quality level stays applied.
				if (weakToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), weakToggle, "Плохое", "Butt6")) {
					fantasticToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (1);
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (weakToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), weakToggle, "Weak", "Butt6")) {
					fantasticToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (1);
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (weakToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), weakToggle, "Gering", "Butt6")) {
					fantasticToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (1);
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Example: weak is on and the user clicks Medium. The weak block runs first and
				// clears mediumToggle, but the click still returns true here, so medium becomes
				// true and clears weak. On the next pass only medium is on and level 3 is applied.
				if (mediumToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 59, 308f, 27f), mediumToggle, "Среднее", "Butt7")) {
					weakToggle = false;
					fantasticToggle = false;
					QualitySettings.SetQualityLevel (3);
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (mediumToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 59, 308f, 27f), mediumToggle, "Medium", "Butt7")) {
					weakToggle = false;
					fantasticToggle = false;
					QualitySettings.SetQualityLevel (3);
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (mediumToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 59, 308f, 27f), mediumToggle, "Medium", "Butt7")) {
					weakToggle = false;
					fantasticToggle = false;
					QualitySettings.SetQualityLevel (3);
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Quality levels 1, 3 and 5 are indexes into the project's QualitySettings list,
				// so they depend on how many levels it defines.
				if (fantasticToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), fantasticToggle, "Хорошее", "Butt8")) {
					weakToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (5);
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (fantasticToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), fantasticToggle, "Fantastic", "Butt8")) {
					weakToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (5);
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (fantasticToggle = GUI.Toggle(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), fantasticToggle, "Fantastisch", "Butt8")) {
					weakToggle = false;
					mediumToggle = false;
					QualitySettings.SetQualityLevel (5);
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Shows the load object and starts a one-second wait before switching to the
				// SaveLoad scene. timeScale must return to 1 first because WaitForSeconds counts
				// scaled time and would never finish while the game is paused at 0.
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "Загрузка", "Butt10")) { 
					audio.PlayOneShot(select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1f;
					StartCoroutine(FadeInSeconds(1.0f));
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "Load", "Butt10")) { 
					audio.PlayOneShot(select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1f;
					StartCoroutine(FadeInSeconds(1.0f));
				};
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "Levels", "Butt10")) { 
					audio.PlayOneShot(select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1f;
					StartCoroutine(FadeInSeconds(1.0f));
				};
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// The slider writes straight into AudioListener.volume, the global volume, so the
				// change applies across all sound at once, within the range 0 to 1.
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "Звук", "Butt9");
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width/2 - 50, Screen.height/2 + 60, 120, 93), AudioListener.volume, 0.0f, 1.0f);
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "Sound", "Butt9");
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width/2 - 50, Screen.height/2 + 60, 120, 93), AudioListener.volume, 0.0f, 1.0f);
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "Laut", "Butt9");
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width/2 - 50, Screen.height/2 + 60, 120, 93), AudioListener.volume, 0.0f, 1.0f);
			}
		}
		// The Super panel uses the same layout as settings; its own Resume buttons restore the
		// game exactly as in panel 2.
		if (window == 3) {
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Resume", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Продолжить", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 230, 308f, 80f), "Fortsetzen", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot (select, 0.7f);
					Time.timeScale = 1f;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "For silver:", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "Для серебра:", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 150, 308f, 60f), "Für Silber:", "Butt5")) {
					
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), "< 15 секунд", "Butt6")) {
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), "< 15 seconds", "Butt6")) {
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 90, 308f, 31f), "< 15 sekunden", "Butt6")) {
				}
			}
			// Drawn with an empty label and no language check, so it appears whatever language
			// keys are set.
			if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 59, 308f, 27f), "", "Butt7")) {
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), "Для золота:", "Butt8_8")) {
				}
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), "For gold:", "Butt8_8")) {
				}
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 - 32, 308f, 44f), "Für Gold:", "Butt8_8")) {
				}
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				// Returns to MainMenu and restores timeScale to 1, since the pause would otherwise
				// persist into the menu scene, and zeroes the GameManager counters, which are
				// static and outlive the scene change.
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "В меню", "Butt10")) {
					audio.PlayOneShot(select, 0.7f);
					Application.LoadLevel("MainMenu");
					Time.timeScale = 1f;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;				
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "Main menu", "Butt10")) {
					audio.PlayOneShot(select, 0.7f);
					Application.LoadLevel("MainMenu");
					Time.timeScale = 1f;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;
				};
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				if (GUI.Button(new Rect(Screen.width/2 - 150, Screen.height/2 + 88, 308f, 119f), "Menü", "Butt10")) {
					audio.PlayOneShot(select, 0.7f);
					Application.LoadLevel("MainMenu");
					Time.timeScale = 1f;
					GameManager.curCount = 0;
					GameManager.ClickCount = 0;
				};
			}
			if (PlayerPrefs.GetInt("en") == 1) {
				// A non-interactive box listing the thresholds, in the same rectangle the settings
				// panel uses for the sound box.
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "<= 4 clicks\n< 15 seconds", "Butt5_5");
			}
			if (PlayerPrefs.GetInt("ru") == 1) {
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "<= 4 нажатий\n< 15 секунд", "Butt5_5");
			}
			if (PlayerPrefs.GetInt("de") == 1) {
				GUI.Box(new Rect(Screen.width/2 - 150, Screen.height/2 + 12, 308f, 76f), "<= 4 klicks\n< 15 sekunden", "Butt5_5");
			}
		}
	}

	/// <summary>
	/// Runs as a coroutine started by a Load button. After waiting delay seconds of scaled time, it
	/// zeroes the static counters before SaveLoad loads so they do not carry over.
	/// </summary>
	IEnumerator FadeInSeconds(float delay) {
		
		yield return new WaitForSeconds(delay);
		GameManager.curCount = 0;
		GameManager.ClickCount = 0;
		Application.LoadLevel("SaveLoad");
	}
}
