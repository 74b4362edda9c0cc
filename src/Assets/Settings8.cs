/*
 * Drives the pause and settings overlay for the Level8 scene, drawn with the immediate-mode GUI.
 * Start sets up the in-play state. On every OnGUI pass, the window field selects one panel: 1 for
 * the corner buttons during play, 2 for settings, 3 for the time targets. Pausing and resuming
 * both pivot on Time.timeScale, the music clip, the grayscale effect, the Rot component and
 * PauseMesh, and they must be done as a pair. The restart and load paths clear shared static
 * counters and flags on GameManager8, Trigger8 and DetonateIt8 before changing scene.
 */
using System.Collections;
using UnityEngine;

public class Settings8 : MonoBehaviour
{
	/// <summary>
	/// Puts the object into its unpaused state. The grayscale effect and Rot are fetched from this
	/// same GameObject, and OnGUI uses both without a null check.
	/// </summary>
	private void Start()
	{
		// windowoff is static, so this also clears any value a previous instance or another class
		// left behind.
		windowoff = false;
		load.SetActive(false);
		this.grayscale = GetComponent<GrayscaleEffect>();
		rot = GetComponent<Rot>();
		window = 1;
		audio.loop = true;
		audio.clip = go;
		audio.Play();
		this.PauseMesh.SetActive(false);
		// restart is a per-instance field that starts false, so the counters are cleared here only
		// when restart was set true on this instance before Start ran.
		if (restart)
		{
			GameManager8.curCount8 = 0;
			GameManager8.ClickCount8 = 0;
		}
	}

	/// <summary>
	/// Runs once for each GUI event, so every button here is drawn and tested several times per
	/// frame. Each visible block is chosen by a PlayerPrefs key ("ru", "en", "de") equal to 1. If
	/// no key is 1, that block draws nothing. If several are 1, their controls share the same
	/// rects.
	/// </summary>
	private void OnGUI()
	{
		GUI.skin = settings;
		if (window == 1)
		{
			// The three corner buttons are 227 wide and placed flush right at Screen.width - 227.
			// Their y offsets of 0, 82 and 135 make them abut, because 0+82=82 and 82+53=135.
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width - 227, 0f, 227f, 82f), "Заново", "Butt"))
			{
				// Clears the shared level-complete flags and counters so the reloaded level does
				// not start already finished. timeScale is set back to 1 because the level could
				// have been restarted from a paused state where it is 0.
				Application.LoadLevel("Level8");
				Trigger8.LevelDone = false;
				DetonateIt8.LevelDoneB = false;
				Trigger8.LevelDoneA = false;
				GameManager8.LevelDoneC = false;
				restart = !restart;
				GameManager8.curCount8 = 0;
				GameManager8.ClickCount8 = 0;
				Time.timeScale = 1f;
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width - 227, 0f, 227f, 82f), "Restart", "Butt"))
			{
				Application.LoadLevel("Level8");
				Trigger8.LevelDone = false;
				DetonateIt8.LevelDoneB = false;
				Trigger8.LevelDoneA = false;
				GameManager8.LevelDoneC = false;
				restart = !restart;
				GameManager8.curCount8 = 0;
				GameManager8.ClickCount8 = 0;
				Time.timeScale = 1f;
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width - 227, 0f, 227f, 82f), "Nochmals", "Butt"))
			{
				Application.LoadLevel("Level8");
				Trigger8.LevelDone = false;
				DetonateIt8.LevelDoneB = false;
				Trigger8.LevelDoneA = false;
				GameManager8.LevelDoneC = false;
				restart = !restart;
				GameManager8.curCount8 = 0;
				GameManager8.ClickCount8 = 0;
				Time.timeScale = 1f;
			}
			// GUI.Button comes before !windowoff so the button is still drawn and still takes the
			// click while windowoff is true. Only the pause itself is blocked.
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width - 227, 82f, 227f, 53f), "Настройки", "Butt2") && !windowoff)
			{
				// Pause sequence: switch to the looping pause music, enable grayscale, disable
				// Rot, freeze scaled time and show PauseMesh. Resume undoes these steps by
				// negation, so they must stay in step with it.
				this.window = 2;
				audio.loop = true;
				audio.clip = pause;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				this.grayscale.enabled = true;
				rot.enabled = false;
				Time.timeScale = 0f;
				this.PauseMesh.SetActive(true);
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width - 227, 82f, 227f, 53f), "Settings", "Butt2") && !windowoff)
			{
				this.window = 2;
				audio.loop = true;
				audio.clip = pause;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				this.grayscale.enabled = true;
				rot.enabled = false;
				Time.timeScale = 0f;
				this.PauseMesh.SetActive(true);
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width - 227, 82f, 227f, 53f), "Einstellungen", "Butt2") && !windowoff)
			{
				this.window = 2;
				audio.loop = true;
				audio.clip = pause;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				this.grayscale.enabled = true;
				rot.enabled = false;
				Time.timeScale = 0f;
				this.PauseMesh.SetActive(true);
			}
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width - 227, 135f, 227f, 106f), "Супер", "Butt3"))
			{
				// The click sound plays even when windowoff blocks the pause. Once the pause goes
				// ahead, it is played a second time inside the branch.
				audio.PlayOneShot(this.select, 0.7f);
				if (!windowoff)
				{
					// Same pause sequence as the settings button, but it opens panel 3 instead of
					// panel 2.
					this.window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play();
					audio.PlayOneShot(this.select, 0.7f);
					this.grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					this.PauseMesh.SetActive(true);
					Time.timeScale = 0f;
				}
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width - 227, 135f, 227f, 106f), "Super", "Butt3"))
			{
				audio.PlayOneShot(this.select, 0.7f);
				if (!windowoff)
				{
					this.window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play();
					audio.PlayOneShot(this.select, 0.7f);
					this.grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					this.PauseMesh.SetActive(true);
					Time.timeScale = 0f;
				}
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width - 227, 135f, 227f, 106f), "Super", "Butt3"))
			{
				audio.PlayOneShot(this.select, 0.7f);
				if (!windowoff)
				{
					this.window = 3;
					audio.loop = true;
					audio.clip = pause;
					audio.Play();
					audio.PlayOneShot(this.select, 0.7f);
					this.grayscale.enabled = true;
					rot.enabled = false;
					Time.timeScale = 0f;
					this.PauseMesh.SetActive(true);
					Time.timeScale = 0f;
				}
			}
		}
		// This is a separate if, not an else. When a click in panel 1 sets window to 2, panel 2 is
		// drawn in that same OnGUI pass.
		if (this.window == 2)
		{
			// Panel controls are 308 wide and start at Screen.width / 2 - 150, so they sit roughly
			// centred. For example, at 1920 wide x is 810. Their y offsets stack edge to edge:
			// -230+80=-150, -150+60=-90, and so on down to +88+119=+207.
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Продолжить", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				// rot and grayscale are flipped rather than set. This only returns them to the
				// play state because the pause step always leaves rot disabled and grayscale
				// enabled.
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Resume", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Fortsetzen", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "Видео", "Butt5"))
			{
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "Video", "Butt5"))
			{
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "Video", "Butt5"))
			{
			}
			// GUI.Toggle returns the new state, which is stored straight back into weakToggle. The
			// branch then runs on every pass while the toggle is on, so it clears the other two
			// toggles and calls SetQualityLevel again each time. The indices 1, 3 and 5 refer to
			// the project's quality level list.
			if (PlayerPrefs.GetInt("ru") == 1 && (this.weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), this.weakToggle, "Плохое", "Butt6")))
			{
				this.fantasticToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(1);
			}
			if (PlayerPrefs.GetInt("en") == 1 && (this.weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), this.weakToggle, "Weak", "Butt6")))
			{
				this.fantasticToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(1);
			}
			if (PlayerPrefs.GetInt("de") == 1 && (this.weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), this.weakToggle, "Gering", "Butt6")))
			{
				this.fantasticToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(1);
			}
			// Order matters for switching. Suppose weak is on and medium is clicked. The weak
			// branch runs first and clears mediumToggle. The medium toggle is then drawn as off,
			// the click turns it on, and its branch clears weakToggle. On the next pass only
			// medium is on.
			if (PlayerPrefs.GetInt("ru") == 1 && (this.mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), this.mediumToggle, "Среднее", "Butt7")))
			{
				this.weakToggle = false;
				this.fantasticToggle = false;
				QualitySettings.SetQualityLevel(3);
			}
			if (PlayerPrefs.GetInt("en") == 1 && (this.mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), this.mediumToggle, "Medium", "Butt7")))
			{
				this.weakToggle = false;
				this.fantasticToggle = false;
				QualitySettings.SetQualityLevel(3);
			}
			if (PlayerPrefs.GetInt("de") == 1 && (this.mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), this.mediumToggle, "Medium", "Butt7")))
			{
				this.weakToggle = false;
				this.fantasticToggle = false;
				QualitySettings.SetQualityLevel(3);
			}
			// All three toggles start false, so none of them shows as selected when the panel
			// opens, whatever quality level is active.
			if (PlayerPrefs.GetInt("ru") == 1 && (this.fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), this.fantasticToggle, "Хорошее", "Butt8")))
			{
				this.weakToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(5);
			}
			if (PlayerPrefs.GetInt("en") == 1 && (this.fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), this.fantasticToggle, "Fantastic", "Butt8")))
			{
				this.weakToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(5);
			}
			if (PlayerPrefs.GetInt("de") == 1 && (this.fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), this.fantasticToggle, "Fantastisch", "Butt8")))
			{
				this.weakToggle = false;
				this.mediumToggle = false;
				QualitySettings.SetQualityLevel(5);
			}
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Загрузка", "Butt10"))
			{
				audio.PlayOneShot(this.select, 0.7f);
				this.load.SetActive(true);
				// timeScale has to be 1 before the coroutine starts. WaitForSeconds counts scaled
				// time, so with the game paused at 0 the scene change would never arrive.
				Time.timeScale = 1f;
				base.StartCoroutine(this.FadeInSeconds(1f));
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Load", "Butt10"))
			{
				audio.PlayOneShot(this.select, 0.7f);
				this.load.SetActive(true);
				Time.timeScale = 1f;
				base.StartCoroutine(this.FadeInSeconds(1f));
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Levels", "Butt10"))
			{
				audio.PlayOneShot(this.select, 0.7f);
				this.load.SetActive(true);
				Time.timeScale = 1f;
				base.StartCoroutine(this.FadeInSeconds(1f));
			}
			if (PlayerPrefs.GetInt("ru") == 1)
			{
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "Звук", "Butt9");
				// The slider reads and writes the global AudioListener.volume on every pass,
				// within 0 to 1. The new volume therefore applies to all audio at once and is kept
				// only for as long as the process runs.
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120f, 93f), AudioListener.volume, 0f, 1f);
			}
			if (PlayerPrefs.GetInt("en") == 1)
			{
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "Sound", "Butt9");
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120f, 93f), AudioListener.volume, 0f, 1f);
			}
			if (PlayerPrefs.GetInt("de") == 1)
			{
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "Laut", "Butt9");
				AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120f, 93f), AudioListener.volume, 0f, 1f);
			}
		}
		// Panel 3 reuses panel 2's rects and styles. It shows the silver and gold time thresholds
		// as labels in button styles, plus the same resume and load actions.
		if (this.window == 3)
		{
			// Identical to the panel 2 resume. It relies on the same pause state having been set
			// by the corner button that opened this panel.
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Resume", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Продолжить", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308f, 80f), "Fortsetzen", "Butt4"))
			{
				audio.loop = true;
				audio.clip = go;
				audio.Play();
				audio.PlayOneShot(this.select, 0.7f);
				Time.timeScale = 1f;
				rot.enabled = !rot.enabled;
				this.grayscale.enabled = !this.grayscale.enabled;
				this.window = 1;
				this.PauseMesh.SetActive(false);
			}
			if (PlayerPrefs.GetInt("en") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "For silver:", "Butt5"))
			{
			}
			if (PlayerPrefs.GetInt("ru") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "Для серебра:", "Butt5"))
			{
			}
			if (PlayerPrefs.GetInt("de") == 1 && GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308f, 60f), "Für Silber:", "Butt5"))
			{
			}
			if (PlayerPrefs.GetInt("ru") == 1)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), "< 35 секунд", "Butt6"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), string.Empty, "Butt7"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), "Для золота:", "Butt8_8"))
				{
				}
				// Same load sequence as panel 2: a click sound, the load object shown, time
				// unpaused, then a one-second wait before the scene change.
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Загрузка", "Butt10"))
				{
					audio.PlayOneShot(this.select, 0.7f);
					this.load.SetActive(true);
					Time.timeScale = 1f;
					base.StartCoroutine(this.FadeInSeconds(1f));
				}
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "< 45 секунд", "Butt5_5");
			}
			if (PlayerPrefs.GetInt("en") == 1)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), "< 35 seconds", "Butt6"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), string.Empty, "Butt7"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), "For gold:", "Butt8_8"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Load", "Butt10"))
				{
					audio.PlayOneShot(this.select, 0.7f);
					this.load.SetActive(true);
					Time.timeScale = 1f;
					base.StartCoroutine(this.FadeInSeconds(1f));
				}
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "< 45 seconds", "Butt5_5");
			}
			if (PlayerPrefs.GetInt("de") == 1)
			{
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308f, 31f), "< 35 sekunden", "Butt6"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308f, 27f), string.Empty, "Butt7"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308f, 44f), "Für Gold:", "Butt8_8"))
				{
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308f, 119f), "Levels", "Butt10"))
				{
					audio.PlayOneShot(this.select, 0.7f);
					this.load.SetActive(true);
					Time.timeScale = 1f;
					base.StartCoroutine(this.FadeInSeconds(1f));
				}
				GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308f, 76f), "< 45 sekunden", "Butt5_5");
			}
		}
	}

	/// <summary>
	/// Waits delay seconds of scaled time, then zeroes the GameManager8 counters and loads the
	/// "SaveLoad" scene. It does not touch the level-done flags that the restart path clears.
	/// </summary>
	private IEnumerator FadeInSeconds(float delay)
	{
		yield return new WaitForSeconds(delay);
		GameManager8.curCount8 = 0;
		GameManager8.ClickCount8 = 0;
		Application.LoadLevel("SaveLoad");
		yield break;
	}

	/// <summary>
	/// Assigned to GUI.skin at the start of every OnGUI pass. The named styles such as "Butt" and
	/// "Butt10" are looked up in this skin.
	/// </summary>
	public GUISkin settings;

	/// <summary>
	/// Looping music used while panel 2 or 3 is open.
	/// </summary>
	public AudioClip pause;

	/// <summary>
	/// Looping music used during play, set in Start and on resume.
	/// </summary>
	public AudioClip go;

	private GrayscaleEffect grayscale;

	private bool weakToggle;

	private bool mediumToggle;

	private bool fantasticToggle;

	private bool soundToggle;

	private bool restart;

	/// <summary>
	/// 1 shows the corner buttons, 2 the settings panel and 3 the targets panel. Other values draw
	/// nothing.
	/// </summary>
	public int window = 1;

	/// <summary>
	/// While true, the corner buttons still appear but cannot pause the game. Because it is static,
	/// any class can set it, and it is shared by every instance.
	/// </summary>
	public static bool windowoff;

	private Rot rot;

	/// <summary>
	/// Shown only while paused and hidden again on resume.
	/// </summary>
	public GameObject PauseMesh;

	public AudioClip select;

	/// <summary>
	/// Hidden in Start and shown when a load button is pressed, during the wait before the scene
	/// change.
	/// </summary>
	public GameObject load;
}
