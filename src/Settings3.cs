/*
 * Draws the in-game menu for the third level, choosing one of three panels through the window
 * field: a bar of three buttons in the top-right corner, a settings panel, and a panel of time
 * thresholds. Labels come from whichever of the "ru", "en" or "de" PlayerPrefs flags equals 1, and
 * each flag that is set draws its own copy of the controls. Opening a panel pauses play:
 * Time.timeScale goes to 0, the looping clip switches to pause, GrayscaleEffect is enabled, Rot is
 * disabled and PauseMesh is shown. Resuming reverses these steps. Restart and Load reset
 * GameManager3's static counters and then load another scene; Load first waits one second in a
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class Settings3 : MonoBehaviour {
public GUISkin settings;
public AudioClip pause;
public AudioClip go;
/// <summary>
/// Taken from this same GameObject in Start and switched on while a panel is open. If the component
/// is missing, the field stays null and opening a panel throws.
/// </summary>
GrayscaleEffect grayscale;
	/// <summary>
	/// These three flags act as a radio group for the quality setting: checking one clears the
	/// other two. If the checked one is unticked, none is selected and the last quality level stays
	/// in force.
	/// </summary>
	bool weakToggle;
	bool mediumToggle;
	bool fantasticToggle;
	bool soundToggle;
	/// <summary>
	/// Flipped by every Restart button. Start clears GameManager3's counters when it is true.
	/// </summary>
	bool restart;
/// <summary>
/// Selects the panel drawn in OnGUI: 1 is the corner bar, 2 is settings and 3 is the thresholds
/// panel. Start overwrites any Inspector value with 1.
/// </summary>
public int window;

		private Rot rot;
	public GameObject PauseMesh;
	public AudioClip select;
	public GameObject load;

	/// <summary>
	/// While this is true, the Settings and Super buttons do not open their panels. Being public
	/// and static, it can be set from other code, and it is shared by every instance.
	/// </summary>
	public static bool windowoff;

	// Use this for initialization
	void Start () {
	// Statics keep their values across scene loads, so this is cleared again on every load of the
	// scene.
	windowoff = false;

		// Stays hidden until a Load button is pressed; it is then shown during the one-second wait
		// before the scene change.
		load.SetActive (false);
		// Both components must be on the same GameObject as this script, because OnGUI enables and
		// disables them without null checks.
		grayscale = GetComponent<GrayscaleEffect>();
	rot = GetComponent<Rot>();
		window = 1;
			
		// Normal play loops the go clip. The pause panels swap in the pause clip, and Resume swaps
		// go back in.
		audio.loop = true;
		audio.clip = go;
		audio.Play ();
		PauseMesh.SetActive (false);
	// Only takes effect if restart is already true when Start runs.
	if (restart) {

						GameManager3.curCount3 = 0;
						GameManager3.ClickCount3 = 0;

				}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event. GUI.Button returns true only for
	/// the event that completes the click, so each handler runs once per click, while the toggle
	/// and slider code below runs on every call.
	/// </summary>
	void OnGUI(){

		// The skin provides the named styles ("Butt", "Butt2" and so on) that the controls below
		// use.
		GUI.skin = settings;
	
		// The corner buttons are 227 wide and flush with the right edge. Each one's y equals the
		// previous y plus its height: 0 + 82 = 82 and 82 + 53 = 135, so the three stack without
		// gaps.
		if (window == 1) {		

			if (PlayerPrefs.GetInt ("ru") == 1) {
				
								if (GUI.Button (new Rect (Screen.width - 227, 0, 227, 82), "Заново", "Butt")) {

					// Because the GameManager3, Trigger3 and DetonateIt3 statics survive the
					// reload, they are reset here: the level flags to false, the timer to 60 and
					// both counters to 0.
					Application.LoadLevel ("Level3");
									Trigger3.LevelDone = false;
									DetonateIt3.LevelDoneB = false;
									Trigger3.LevelDoneA = false;
									GameManager3.LevelDoneC = false;
									restart = !restart;
									GameManager3.startTime3 = 60;		

									GameManager3.curCount3 = 0;
									GameManager3.ClickCount3 = 0;
					// Time.timeScale is global and is not reset by loading a scene, so play speed
					// is restored explicitly.
					Time.timeScale = 1;
				
				
								}

				
								// Opening is refused while windowoff is set; the click then has no
								// effect at all.
								if (GUI.Button (new Rect (Screen.width - 227, 82, 227, 53), "Настройки", "Butt2")) {
					if(!windowoff){
					
				window = 2;
					audio.loop = true;
					// Play restarts the source with the new clip. PlayOneShot then layers the
					// select click at 0.7 volume without replacing that clip.
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					// With timeScale at 0, scaled-time updates freeze, but OnGUI keeps running so
					// the panel stays usable.
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
				
					}
				}
				
				
				
				// The click plays before the windowoff check, so this button always sounds even
				// when the panel is blocked. When the panel does open, the click plays twice.
				if (GUI.Button (new Rect (Screen.width - 227, 135, 227, 106), "Супер", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if(!windowoff){
					window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
						Time.timeScale = 0;
					}
				}
						}



			// Same three buttons and handlers as the Russian block, with English labels.
			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (GUI.Button (new Rect (Screen.width - 227, 0, 227, 82), "Restart", "Butt")) {
					
					Application.LoadLevel ("Level3");
					Trigger3.LevelDone = false;
					DetonateIt3.LevelDoneB = false;
									Trigger3.LevelDoneA = false;
									GameManager3.LevelDoneC = false;
					restart = !restart;
					GameManager3.startTime3 = 60;		
					
									GameManager3.curCount3 = 0;
									GameManager3.ClickCount3 = 0;
					Time.timeScale = 1;					
					
				}
				
				
				if (GUI.Button (new Rect (Screen.width - 227, 82, 227, 53), "Settings", "Butt2")) {
					if(!windowoff){
					
				window = 2;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
				
					}
				}
				
				
				
				if (GUI.Button (new Rect (Screen.width - 227, 135, 227, 106), "Super", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if(!windowoff){
					window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
						Time.timeScale = 0;
					}
				}
			}


			// Same buttons and handlers again, with German labels.
			if (PlayerPrefs.GetInt ("de") == 1) {
				
				if (GUI.Button (new Rect (Screen.width - 227, 0, 227, 82), "Nochmals", "Butt")) {
					
					Application.LoadLevel ("Level3");
					Trigger3.LevelDone = false;
					DetonateIt3.LevelDoneB = false;
									Trigger3.LevelDoneA = false;
									GameManager3.LevelDoneC = false;
					restart = !restart;
					GameManager3.startTime3 = 60;		
					
									GameManager3.curCount3 = 0;
									GameManager3.ClickCount3 = 0;
					Time.timeScale = 1;
					
					
				}
				
				
				if (GUI.Button (new Rect (Screen.width - 227, 82, 227, 53), "Einstellungen", "Butt2")) {
					if(!windowoff){
					
				window = 2;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
				
					}
				}
				
				
				
				if (GUI.Button (new Rect (Screen.width - 227, 135, 227, 106), "Super", "Butt3")) {
					audio.PlayOneShot(select, 0.7f);
					if(!windowoff){
					window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0;
					PauseMesh.SetActive (true);
						Time.timeScale = 0;
					}
				}
			}
		}


		// Controls are centred by offsetting from the screen middle. For example, on a 1280×720
		// screen x = 640 − 150 = 490 and the Resume button sits at y = 360 − 230 = 130.
		if (window == 2) {

			if (PlayerPrefs.GetInt ("ru") == 1) {
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Продолжить", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
										Time.timeScale = 1;
										// Resume negates rot and grayscale rather than setting
										// them. It returns them to running only because opening a
										// panel set rot off and grayscale on.
										rot.enabled = !rot.enabled;
										grayscale.enabled = !grayscale.enabled;
										window = 1;
					PauseMesh.SetActive (false);
								}
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Видео", "Butt5")) {
								}		
						}
			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Resume", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					Time.timeScale = 1;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Video", "Butt5")) {
				}		
			}

			if (PlayerPrefs.GetInt ("de") == 1) {
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Fortsetzen", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					Time.timeScale = 1;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Video", "Butt5")) {
				}		
			}
						if (PlayerPrefs.GetInt ("ru") == 1) {
				
								// GUI.Toggle returns the new state, and the assignment stores it.
								// While the toggle is on, this branch runs on every OnGUI call, so
								// the quality level is applied again each time, not only on the
								// change.
								if (weakToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Плохое", "Butt6")) {
										fantasticToggle = false;
										mediumToggle = false;
					
										// Index 1 in the project's quality list; the meaning of
										// each index depends on that list.
										QualitySettings.SetQualityLevel (1);


					

								}
						}

			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (weakToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Weak", "Butt6")) {
					fantasticToggle = false;
					mediumToggle = false;
					
					QualitySettings.SetQualityLevel (1);
					
					
					
					
				}
			}

						if (PlayerPrefs.GetInt ("de") == 1) {
				
								if (weakToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Gering", "Butt6")) {
										fantasticToggle = false;
										mediumToggle = false;
					
										QualitySettings.SetQualityLevel (1);
					
					
					
					
								}
						}
			
						if (PlayerPrefs.GetInt ("ru") == 1) {
				
								// Same pattern as the first toggle, applying quality index 3. If
								// medium is checked while weak is on, weak was already drawn as on
								// during this pass and shows as off from the next pass.
								if (mediumToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Среднее", "Butt7")) {
										weakToggle = false;
										fantasticToggle = false;
					
										QualitySettings.SetQualityLevel (3);
					
					
					
					
								}
						}


			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (mediumToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Medium", "Butt7")) {
					weakToggle = false;
					fantasticToggle = false;
					
					QualitySettings.SetQualityLevel (3);
					
					
					
					
				}
			}

						if (PlayerPrefs.GetInt ("de") == 1) {
				
								if (mediumToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Medium", "Butt7")) {
										weakToggle = false;
										fantasticToggle = false;
					
										QualitySettings.SetQualityLevel (3);
					
					
					
					
								}
						}
			
						if (PlayerPrefs.GetInt ("ru") == 1) {
				
								// Same pattern, applying quality index 5 and clearing the other
								// two flags.
								if (fantasticToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Хорошее", "Butt8")) {
										weakToggle = false;
										mediumToggle = false;
					
										QualitySettings.SetQualityLevel (5);
					
					
					
					
								}
						}

			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (fantasticToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Fantastic", "Butt8")) {
					weakToggle = false;
					mediumToggle = false;
					
					QualitySettings.SetQualityLevel (5);
					
					
					
					
				}
			}

						if (PlayerPrefs.GetInt ("de") == 1) {
				
								if (fantasticToggle = GUI.Toggle (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Fantastisch", "Butt8")) {
										weakToggle = false;
										mediumToggle = false;
					
										QualitySettings.SetQualityLevel (5);
					
					
					
					
								}
						}
			
						if (PlayerPrefs.GetInt ("ru") == 1) {
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Загрузка", "Butt10")) {
										audio.PlayOneShot (select, 0.7f);
										load.SetActive(true);
										// WaitForSeconds counts scaled time, so with timeScale
										// still 0 from the pause, the coroutine below would never
										// resume. Time is restored before the coroutine starts.
										Time.timeScale = 1;
										StartCoroutine (FadeInSeconds (1.0f));

								}
						}
			if (PlayerPrefs.GetInt ("en") == 1) {
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Load", "Butt10")) {
					audio.PlayOneShot (select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1;
					StartCoroutine (FadeInSeconds (1.0f));
					
				}
			}
			if (PlayerPrefs.GetInt ("de") == 1) {
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Levels", "Butt10")) {
					audio.PlayOneShot (select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1;
					StartCoroutine (FadeInSeconds (1.0f));
					
				}
			}
			if (PlayerPrefs.GetInt ("ru") == 1) {
				// The box is only a labelled background. The slider below sits inside its
				// rectangle, from y + 60 against the box's y + 12 to 88.
				GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Звук", "Butt9");
				
				// Writes the global listener volume directly, between 0 and 1, so it affects every
				// audio source. It is not saved to PlayerPrefs here.
				AudioListener.volume=GUI.HorizontalSlider(new Rect(Screen.width/2-50, Screen.height/2+60, 120, 93),
				                                          AudioListener.volume, 0, 1);
			}
			if (PlayerPrefs.GetInt ("en") == 1) {
				GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Sound", "Butt9");
				
				AudioListener.volume=GUI.HorizontalSlider(new Rect(Screen.width/2-50, Screen.height/2+60, 120, 93),
				                                          AudioListener.volume, 0, 1);
			}
			if (PlayerPrefs.GetInt ("de") == 1) {
				GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Laut", "Butt9");
				
				AudioListener.volume=GUI.HorizontalSlider(new Rect(Screen.width/2-50, Screen.height/2+60, 120, 93),
				                                          AudioListener.volume, 0, 1);
			}
		}

		// Reuses window 2's rectangles, so the same skin styles line up. Apart from Resume and
		// Load, the buttons have empty handlers and act as labels.
		if (window == 3) {
			if (PlayerPrefs.GetInt ("en") == 1) {
				
				// The language blocks here run in the order en, ru, de. The order has no effect
				// when only one flag is set.
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Resume", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					Time.timeScale = 1;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "For silver:", "Butt5")) {

				}		
			}
			
			if (PlayerPrefs.GetInt ("ru") == 1) {
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Продолжить", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
										Time.timeScale = 1;
										rot.enabled = !rot.enabled;
										grayscale.enabled = !grayscale.enabled;
										window = 1;
					PauseMesh.SetActive (false);
								}
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Для серебра:", "Butt5")) {
				
								}		
						}
			if (PlayerPrefs.GetInt ("de") == 1) {
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Fortsetzen", "Butt4")) {
					audio.loop = true;
					audio.clip = go;
					audio.Play ();
					audio.PlayOneShot(select, 0.7f);
					Time.timeScale = 1;
					rot.enabled = !rot.enabled;
					grayscale.enabled = !grayscale.enabled;
					window = 1;
					PauseMesh.SetActive (false);
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Für Silber:", "Butt5")) {
					
				}		
			}
						if (PlayerPrefs.GetInt ("ru") == 1) {
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 50 секунд", "Butt6")) {
					
								}
				
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7")) {
					
								}

								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "Для золота:", "Butt8_8")) {
					
								}
						
								if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Загрузка", "Butt10")) {
										audio.PlayOneShot (select, 0.7f);
										load.SetActive(true);
										Time.timeScale = 1;
										StartCoroutine (FadeInSeconds (1.0f));

								}

								// GUI.Box takes no input, so this line only displays text.
								GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 80 секунд", "Butt5_5");
						}
			if (PlayerPrefs.GetInt ("de") == 1) {
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 50 sekunden", "Butt6")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "Für Gold:", "Butt8_8")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Levels", "Butt10")) {
					audio.PlayOneShot (select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1;
					StartCoroutine (FadeInSeconds (1.0f));
					
				}
				
				GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 80 sekunden", "Butt5_5");
			}
			
			if (PlayerPrefs.GetInt ("en") == 1) {
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 50 seconds", "Butt6")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "For gold:", "Butt8_8")) {
					
				}
				
				if (GUI.Button (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Load", "Butt10")) {
					audio.PlayOneShot (select, 0.7f);
					load.SetActive(true);
					Time.timeScale = 1;
					StartCoroutine (FadeInSeconds (1.0f));
					
				}
				
				GUI.Box (new Rect (Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 80 seconds", "Butt5_5");
			}

				}
		}
	/// <summary>
	/// Waits the given number of scaled seconds, then clears the two click counters and loads the
	/// SaveLoad scene. Unlike Restart, it leaves the level-done flags and startTime3 unchanged.
	/// </summary>
	IEnumerator FadeInSeconds(float delay)
	{
		// Completes only if timeScale is above 0, which every Load handler ensures just before
		// starting it.
		yield return new WaitForSeconds(delay);
		GameManager3.curCount3 = 0;
		GameManager3.ClickCount3 = 0;
		Application.LoadLevel ("SaveLoad");
	}
	}
