/*
 * Draws the in-level HUD and pause menus with Unity's immediate-mode GUI. The int `window` selects
 * the panel: 1 shows right-edge Restart, Settings and Super buttons; 2 shows the settings panel
 * with quality toggles, a volume slider and a Load button; 3 shows a panel of time targets with
 * the same Resume and Load controls. Opening panel 2 or 3 pauses the game by swapping the music to
 * `pause`, enabling grayscale, disabling `Rot`, showing `PauseMesh` and setting Time.timeScale to
 * 0. Resume undoes each step. Each control is drawn once for each PlayerPrefs language key ("ru",
 * "en", "de") set to 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic; 
public class Settings9 : MonoBehaviour
{
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI call; the style names passed to each
    /// control ("Butt", "Butt2" and so on) are looked up in this skin.
    /// </summary>
    public GUISkin settings;
    /// <summary>
    /// Looping music while panel 2 or 3 is open; `go` is the looping music for normal play and is
    /// restarted on every resume.
    /// </summary>
    public AudioClip pause;
    public AudioClip go;
    /// <summary>
    /// Taken from this GameObject in Start. Opening a panel enables it, and resume flips it back,
    /// so it is on exactly while a panel is open.
    /// </summary>
    private GrayscaleEffect grayscale;
    /// <summary>
    /// The three quality flags are kept mutually exclusive by the toggles in panel 2. All start
    /// false whenever the scene loads, whatever the current quality level is.
    /// </summary>
    private bool weakToggle   = false;     
    private bool mediumToggle = false;
    private bool fantasticToggle = false;
	private bool soundToggle = false;
    private bool restart = false;
    /// <summary>
    /// 1 = HUD buttons, 2 = settings panel, 3 = time-target panel. OnGUI checks each value in turn,
    /// so a change made by a click is drawn from the next OnGUI pass on.
    /// </summary>
    public int window;
    /// <summary>
    /// Static, so it is shared with every other class that reads or writes Settings9.windowoff.
    /// While it is true, clicks on Settings and Super do not open a panel.
    /// </summary>
    public static bool windowoff;
    /// <summary>
    /// Disabled while a panel is open and re-enabled by resume. It comes from the same GameObject
    /// as this script.
    /// </summary>
    private Rot rot;
    public GameObject PauseMesh;
    public AudioClip select;
    /// <summary>
    /// Hidden in Start and activated only by a Load button, just before the delayed scene change in
    /// FadeInSeconds.
    /// </summary>
    public GameObject load;

    void Start()
    {
        // Static fields keep their values across scene loads, so each fresh load of the level
        // clears the flag here.
        windowoff = false;
        load.SetActive(false);
        grayscale = GetComponent<GrayscaleEffect>();
        rot = GetComponent<Rot>();
         
        window = 1;
        // Starts the normal-play music. The AudioSource replays `go` until a panel swaps the clip.
        audio.loop = true;
        audio.clip = go;
        audio.Play();

        // The pause mesh stays hidden until a panel opens.
        PauseMesh.SetActive(false);
        if (restart)
        {
            GameManager9.curCount9 = 0;
            GameManager9.ClickCount9 = 0;
    }
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnGUI()
    {
        
        // GUI.skin is global to all OnGUI code, so it is set on every pass to keep this script's
        // controls using its own styles.
        GUI.skin = settings;
        // Right-edge stack, 227 px wide. Rows run y 0–82, 82–135 and 135–241, so the three buttons
        // touch without overlap.
        if (window == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key. If none of the three keys is 1, no
            // control is drawn. If several are 1, their buttons are drawn on top of each other in
            // the same rectangles.
            if (PlayerPrefs.GetInt("ru") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width - 227, 0, 227, 82), "Заново", "Butt")))
            {
                    // The statements below still run in this call. They clear the static
                    // level-completion flags and counters on Trigger9, DetonateIt9 and
                    // GameManager9, which would otherwise carry over into the reloaded level.
                    Application.LoadLevel("Level9");
                    Trigger9.LevelDone = false;
                    DetonateIt9.LevelDoneB = false;
                    Trigger9.LevelDoneA = false;
                    GameManager9.LevelDoneC = false;
                    restart = !restart;
                    GameManager9.curCount9 = 0;
                    GameManager9.ClickCount9 = 0;
                    // Time.timeScale is global and survives scene loads. Resetting it to 1 keeps
                    // the reloaded level from starting frozen.
                    Time.timeScale = 1;
                   
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width - 227, 0, 227, 82), "Restart", "Butt")))
            {
                    Application.LoadLevel("Level9");
                    Trigger9.LevelDone = false;
                    DetonateIt9.LevelDoneB = false;
                    Trigger9.LevelDoneA = false;
                    GameManager9.LevelDoneC = false;
                    restart = !restart;
                    GameManager9.curCount9 = 0;
                    GameManager9.ClickCount9 = 0;
                    Time.timeScale = 1;
                   
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width - 227, 0, 227, 82), "Nochmals", "Butt")))
            {
                    Application.LoadLevel("Level9");
                    Trigger9.LevelDone = false;
                    DetonateIt9.LevelDoneB = false;
                    Trigger9.LevelDoneA = false;
                    GameManager9.LevelDoneC = false;
                    restart = !restart;
                    GameManager9.curCount9 = 0;
                    GameManager9.ClickCount9 = 0;
                    Time.timeScale = 1;
                    
            }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
            // GUI.Button is evaluated first, so the button is always drawn and reports clicks. The
            // windowoff check only decides whether the click opens panel 2.
            if ((GUI.Button(new Rect(Screen.width - 227, 82, 227, 53), "Настройки", "Butt2")) && !Settings9.windowoff)
            {
                window = 2;
                // Pause sequence: loop the `pause` clip, then play `select` once on top at 0.7
                // volume without replacing the loop. Grayscale is enabled, Rot is disabled, scaled
                // time is frozen and the pause mesh is shown. Resume relies on exactly this state.
                audio.loop = true;
                audio.clip = pause;
                audio.Play();
                audio.PlayOneShot(select, 0.7F);
                grayscale.enabled = true;
                rot.enabled = false;
                // With timeScale at 0, scaled time and physics stop, but OnGUI keeps running, so
                // the panel stays responsive.
                Time.timeScale = 0;
                    PauseMesh.SetActive(true);
            }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width - 227, 82, 227, 53), "Settings", "Butt2")) && !Settings9.windowoff)
            {
                window = 2;
                audio.loop = true;
                audio.clip = pause;
                audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                grayscale.enabled = true;
                rot.enabled = false;
                Time.timeScale = 0;
                    PauseMesh.SetActive(true);
            }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width - 227, 82, 227, 53), "Einstellungen", "Butt2")) && !Settings9.windowoff)
            {
                window = 2;
                audio.loop = true;
                audio.clip = pause;
                audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                grayscale.enabled = true;
                rot.enabled = false;
                Time.timeScale = 0;
                    PauseMesh.SetActive(true);
            }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width - 227, 135, 227, 106), "Супер", "Butt3")))
                {
                    // This one-shot plays on every click, before the windowoff check, so a blocked
                    // click still makes the sound. An opening click plays `select` twice.
                    audio.PlayOneShot(select, 0.7F);
                    if (!Settings9.windowoff)
                    {
                        // Panel 3 uses the same pause sequence as panel 2. Only the window value
                        // differs.
                        window = 3;
                        audio.loop = true;
                        audio.clip = pause;
                        audio.Play();
                        audio.PlayOneShot(select, 0.7F);
                        grayscale.enabled = true;
                        rot.enabled = false;
                        Time.timeScale = 0;
                        PauseMesh.SetActive(true);
                        Time.timeScale = 0;
                }
            }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width - 227, 135, 227, 106), "Super", "Butt3")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    if (!Settings9.windowoff)
                    {
                        window = 3;
                        audio.loop = true;
                        audio.clip = pause;
                        audio.Play();
                        audio.PlayOneShot(select, 0.7F);
                        grayscale.enabled = true;
                        rot.enabled = false;
                        Time.timeScale = 0;
                        PauseMesh.SetActive(true);
                        Time.timeScale = 0;
                    }
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width - 227, 135, 227, 106), "Super", "Butt3")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    if (!Settings9.windowoff)
                    {
                        window = 3;
                        audio.loop = true;
                        audio.clip = pause;
                        audio.Play();
                        audio.PlayOneShot(select, 0.7F);
                        grayscale.enabled = true;
                        rot.enabled = false;
                        Time.timeScale = 0;
                        PauseMesh.SetActive(true);
                        Time.timeScale = 0;
                    }
                }
            }
           
        }
        // Centered column, 308 px wide, starting at Screen.width/2 − 150. On an 800×600 screen it
        // starts at x 250. Rows are offset from Screen.height/2: Resume −230 (80 tall), Video −150
        // (60), Weak −90 (31), Medium −59 (27), Fantastic −32 (44), Sound +12 (76), Load +88
        // (119). Each row ends where the next one begins.
        if (window == 2)
        {
            if (PlayerPrefs.GetInt("ru") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Продолжить", "Butt4")))
                {  
                // Resume reverses the pause sequence. It restarts the `go` loop, plays `select`,
                // restores time to 1, hides the mesh and returns to window 1.
                audio.loop = true;
                audio.clip = go;
                audio.Play();
                audio.PlayOneShot(select, 0.7F);
                Time.timeScale = 1;
                // These flips rely on the pause having set rot off and grayscale on. Both end up
                // back in their play state: rot on, grayscale off.
                rot.enabled = !rot.enabled;
                grayscale.enabled = !grayscale.enabled;
                window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
            if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Resume", "Butt4")))
                {
                audio.loop = true;
                audio.clip = go;
                audio.Play();
                audio.PlayOneShot(select, 0.7F);
                Time.timeScale = 1;
                rot.enabled = !rot.enabled;
                grayscale.enabled = !grayscale.enabled;
                window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Fortsetzen", "Butt4")))
                {
                    audio.loop = true;
                    audio.clip = go;
                    audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                    Time.timeScale = 1;
                    rot.enabled = !rot.enabled;
                    grayscale.enabled = !grayscale.enabled;
                    window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {

            // The click result is not acted on, so this button only shows its label in the "Butt5"
            // style.
            if ((GUI.Button(new Rect(Screen.width / 2-150, Screen.height / 2-150, 308, 60), "Видео", "Butt5"))) { }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {

            if ((GUI.Button(new Rect(Screen.width / 2-150, Screen.height / 2-150, 308, 60), "Video", "Butt5"))) { }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {

               if ((GUI.Button(new Rect(Screen.width / 2-150, Screen.height / 2-150, 308, 60), "Video", "Butt5"))) { }
            }

            if (PlayerPrefs.GetInt("ru") == 1)
            {
                // The assignment stores the toggle's new state and tests it in one step. The body
                // runs on every OnGUI pass while Weak stays checked, clearing the other two flags
                // so only one quality option shows as selected.
                if (weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Плохое", "Butt6"))
                {
                    fantasticToggle = false;
                    mediumToggle = false;
                    // Index into the project's QualitySettings list. Medium uses 3 and Fantastic
                    // uses 5; the three toggles use the indices 1, 3 and 5.
                    QualitySettings.SetQualityLevel(1);
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if (weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Weak", "Butt6"))
                {
                    fantasticToggle = false;
                    mediumToggle = false;
                    QualitySettings.SetQualityLevel(1);
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if (weakToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), weakToggle, "Gering", "Butt6"))
                {
                    fantasticToggle = false;
                    mediumToggle = false;
                    QualitySettings.SetQualityLevel(1);
                }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                // Same pattern as Weak: while checked, it clears the other two flags and reapplies
                // quality index 3 on every pass.
                if (mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Среднее", "Butt7"))
                {
                    weakToggle = false;
                    fantasticToggle = false;
                    QualitySettings.SetQualityLevel(3);
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if (mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Medium", "Butt7"))
                {
                    weakToggle = false;
                    fantasticToggle = false;
                    QualitySettings.SetQualityLevel(3);
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if (mediumToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), mediumToggle, "Medium", "Butt7"))
                {
                    weakToggle = false;
                    fantasticToggle = false;
                    QualitySettings.SetQualityLevel(3);
                }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                // Same pattern: while checked, it clears Weak and Medium and applies quality index
                // 5.
                if (fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Хорошее", "Butt8"))
                {
                    weakToggle = false;
                    mediumToggle = false;
                    QualitySettings.SetQualityLevel(5);
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if (fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Fantastic", "Butt8"))
                {
                    weakToggle = false;
                    mediumToggle = false;
                    QualitySettings.SetQualityLevel(5);
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if (fantasticToggle = GUI.Toggle(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), fantasticToggle, "Fantastisch", "Butt8"))
                {
                    weakToggle = false;
                    mediumToggle = false;
                    QualitySettings.SetQualityLevel(5);
                }
            }
        
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Загрузка", "Butt10")))
                {
                    // Activates the `load` object, then waits one second before changing scenes.
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    // WaitForSeconds counts scaled time. With timeScale still at 0 from the pause,
                    // the one-second wait in FadeInSeconds would never finish, so time is restored
                    // first.
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Load", "Butt10")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Levels", "Butt10")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                // The box is only a framed "Sound" caption. The slider below, at y +60, sits
                // inside the box's band from +12 to +88.
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Звук", "Butt9");
                // Reads and writes the global AudioListener.volume directly, limited to 0–1, so
                // changes affect all audio at once and take effect while dragging.
                AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120, 93), AudioListener.volume, 0.0F, 1.0F);
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Sound", "Butt9");
                AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120, 93), AudioListener.volume, 0.0F, 1.0F);
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "Laut", "Butt9");
                AudioListener.volume = GUI.HorizontalSlider(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 60, 120, 93), AudioListener.volume, 0.0F, 1.0F);
            }
           }
        // Panel 3 reuses panel 2's rows. The Resume and Load buttons act the same, while the other
        // rows show the silver and gold time targets instead of settings.
        if (window == 3)
        {
            if (PlayerPrefs.GetInt("en") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Resume", "Butt4")))
                {
                    audio.loop = true;
                    audio.clip = go;
                    audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                    Time.timeScale = 1;
                    rot.enabled = !rot.enabled;
                    grayscale.enabled = !grayscale.enabled;
                    window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Продолжить", "Butt4")))
                {
                    audio.loop = true;
                    audio.clip = go;
                    audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                    Time.timeScale = 1;
                    rot.enabled = !rot.enabled;
                    grayscale.enabled = !grayscale.enabled;
                    window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 230, 308, 80), "Fortsetzen", "Butt4")))
                {

                    audio.loop = true;
                    audio.clip = go;
                    audio.Play();
                    audio.PlayOneShot(select, 0.7F);
                    Time.timeScale = 1;
                    rot.enabled = !rot.enabled;
                    grayscale.enabled = !grayscale.enabled;
                    window = 1;
                    PauseMesh.SetActive(false);
                }
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {

                // The click result is unused, so these buttons act as styled, non-interactive
                // captions: a silver heading followed by its time limit.
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "For silver:", "Butt5"))) { }
            }
            if (PlayerPrefs.GetInt("ru") == 1)
            {

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Для серебра:", "Butt5"))) { }
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 150, 308, 60), "Für Silber:", "Butt5"))) { }
            }

            if (PlayerPrefs.GetInt("ru") == 1)
            {

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 30 секунд", "Butt6"))) { }

                // The empty button fills the −59 row so the column keeps its layout.
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7"))) { }

                // Gold heading, drawn in the "Butt8_8" style. Its time limit appears in the box at
                // +12 below.
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "Для золота:", "Butt8_8"))) { }
                
                // Same Load behavior as panel 2: click sound, show `load`, restore time, then
                // change scenes after one second.
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Загрузка", "Butt10")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
                // GUI.Box takes no clicks; it only shows the gold time limit in the Sound box's
                // rectangle.
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 45 секунд", "Butt5_5");
            }
            if (PlayerPrefs.GetInt("en") == 1)
            {

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 30 seconds", "Butt6"))) { }

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7"))) { }

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "For gold:", "Butt8_8"))) { }

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Load", "Butt10")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 45 seconds", "Butt5_5");
            }
            if (PlayerPrefs.GetInt("de") == 1)
            {

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 90, 308, 31), "< 30 sekunden", "Butt6"))) { }

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 59, 308, 27), "", "Butt7"))) { }

                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 32, 308, 44), "Für Gold:", "Butt8_8"))) { }
                
                if ((GUI.Button(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 88, 308, 119), "Levels", "Butt10")))
                {
                    audio.PlayOneShot(select, 0.7F);
                    load.SetActive(true);
                    Time.timeScale = 1;
                    StartCoroutine(FadeInSeconds(1));
                }
                GUI.Box(new Rect(Screen.width / 2 - 150, Screen.height / 2 + 12, 308, 76), "< 45 sekunden", "Butt5_5");
            }

            
        }
    }
    /// <summary>
    /// Run by the Load buttons. It waits `delay` seconds of scaled time, then clears GameManager9's
    /// static counters and loads the "SaveLoad" scene. Without the reset, the static counters would
    /// keep this level's values.
    /// </summary>
    IEnumerator FadeInSeconds(float delay)
    {
        yield return new WaitForSeconds(delay);
        GameManager9.curCount9 = 0;
        GameManager9.ClickCount9 = 0;
        Application.LoadLevel("SaveLoad");
    }
}
