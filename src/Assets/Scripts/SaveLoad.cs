/*
 * Runs a level-select screen for twelve levels split over three pages of four, three and five
 * levels, and keeps all of its state in PlayerPrefs. Awake loads each level's best score, unlock
 * value and medal flags, and sums the bests into one total per page plus a grand total. Start
 * writes those totals back, arms the tutorial and opens page 1. Update polls each level's latest
 * score key every frame, raises the stored best when it is beaten, and turns exact unlock values
 * into medal flags. Once a one-second delay has passed, OnGUI draws the back button, the tutorial
 * prompts and the current page's buttons, medal tints and totals, and loads a level's scene when
 * its button is tapped while that level is unlocked.
 */
using UnityEngine;
using GooglePlayGames;

/// <summary>
/// Talks to other scenes only through PlayerPrefs keys. It reads the scoreN, LevelSaveN, ru/en/de
/// and "Stored Name" keys without writing them, except that it sets LevelSave, train and
/// firsttrain. It writes the savedscoresN and total keys itself.
/// </summary>
public class SaveLoad : MonoBehaviour
{
    /// <summary>
    /// Hidden in Start and switched on during the second tutorial step; nothing in this class
    /// switches it off again.
    /// </summary>
    public GameObject finger;
    int train;
    public GameObject PlaneLoad;
    public GUISkin scores;

    /// <summary>
    /// Best score per level. The first level's key has no suffix ("savedscores") and level N ≥ 2
    /// uses "savedscoresN". Awake loads these and Update raises them.
    /// </summary>
    public float savedscores;
    public float savedscores2;
    public float savedscores3;
    public float savedscores4;
    public float savedscores5;
    public float savedscores6;
    public float savedscores7;
    public float savedscores8;
    public float savedscores9;
    public float savedscores10;
    public float savedscores11;
    public float savedscores12;

    /// <summary>
    /// Each curN holds the value read from the matching "scoreN" key in the current Update, and it
    /// is overwritten on the next frame. It only matters between that read and the comparison with
    /// the stored best.
    /// </summary>
    public float cur;
    public float curr;

    public float cur2;
    public float curr2;

    public float cur3;
    public float curr3;

    public float cur4;
    public float curr4;

    public float cur5;
    public float curr5;

    public float cur6;
    public float curr6;

    public float cur7;
    public float curr7;

    public float cur8;
    public float curr8;

    public float cur9;
    public float curr9;

    public float cur10;
    public float curr10;

    public float cur11;
    public float curr11;

    public float cur12;
    public float curr12;

    /// <summary>
    /// Loaded from "UnlockLevel"/"UnlockLevelN" keys, which start with a capital U unlike the score
    /// keys. Update compares each value against exact float constants to set medal flags.
    /// </summary>
    public float unlocklevel;
    public float unlocklevel2;
    public float unlocklevel3;
    public float unlocklevel4;
    public float unlocklevel5;
    public float unlocklevel6;
    public float unlocklevel7;
    public float unlocklevel8;
    public float unlocklevel9;
    public float unlocklevel10;
    public float unlocklevel11;
    public float unlocklevel12;

    /// <summary>
    /// Medal flags per level, kept as floats although Awake reads them with GetInt. A value of 1
    /// means set. OnGUI lowers the weaker flags to 0 in memory so that the strongest medal is the
    /// only one that keeps drawing.
    /// </summary>
    public float gold;
    public float silver;
    public float bronze;

    public float gold2;
    public float silver2;
    public float bronze2;

    public float gold3;
    public float silver3;
    public float bronze3;

    public float gold4;
    public float silver4;
    public float bronze4;

    public float gold5;
    public float silver5;
    public float bronze5;

    public float gold6;
    public float silver6;
    public float bronze6;

    public float gold7;
    public float silver7;
    public float bronze7;

    public float gold8;
    public float silver8;
    public float bronze8;

    public float gold9;
    public float silver9;
    public float bronze9;

    public float gold10;
    public float silver10;
    public float bronze10;

    public float gold11;
    public float silver11;
    public float bronze11;

    public float gold12;
    public float silver12;
    public float bronze12;

    /// <summary>
    /// Seconds left before OnGUI draws anything. Start sets it to 1 and Update counts it down.
    /// </summary>
    public float countdown;
    /// <summary>
    /// Selects what OnGUI draws: 1, 2 or 3. Any other value shows only the back button and the
    /// tutorial prompts.
    /// </summary>
    public int page;
    /// <summary>
    /// Becomes true once countdown reaches zero and gates all of OnGUI. Nothing in this class sets
    /// it back to false.
    /// </summary>
    public bool delay;

    public GameObject Load;
    /// <summary>
    /// Act totals built in Awake: total covers levels 1–4, total2 levels 5–7, total3 levels 8–12,
    /// and totalact1 is the sum of all three. Because += is used, each adds onto whatever value the
    /// field held before Awake.
    /// </summary>
    public float total;
    public float total2;
    public float total3;
    public float totalact1;

    public int ptotal;

    public int connecting;
    /// <summary>
    /// Played at volume 0.7 just before a level scene is loaded.
    /// </summary>
    public AudioClip select;
    private bool successShow;
    private bool successHide;

    void Awake()
    {
        // Makes Google Play Games the active Social platform, with its debug logging turned on,
        // before anything else in the scene runs.
        PlayGamesPlatform.Activate();
        PlayGamesPlatform.Activate();
        PlayGamesPlatform.DebugLogEnabled = true;
        // A missing key reads as 0, so on a fresh install every level starts with best 0, unlock
        // value 0 and no medals.
        savedscores = PlayerPrefs.GetFloat("savedscores");
        savedscores2 = PlayerPrefs.GetFloat("savedscores2");
        unlocklevel = PlayerPrefs.GetFloat("UnlockLevel");
        unlocklevel2 = PlayerPrefs.GetFloat("UnlockLevel2");
        // The int stored under the key widens to float here; later code tests these fields against
        // 1f.
        gold = PlayerPrefs.GetInt("gold");
        silver = PlayerPrefs.GetInt("silver");
        bronze = PlayerPrefs.GetInt("bronze");
        gold2 = PlayerPrefs.GetInt("gold2");
        silver2 = PlayerPrefs.GetInt("silver2");
        bronze2 = PlayerPrefs.GetInt("bronze2");

        unlocklevel3 = PlayerPrefs.GetFloat("UnlockLevel3");
        savedscores3 = PlayerPrefs.GetFloat("savedscores3");
        gold3 = PlayerPrefs.GetInt("gold3");
        silver3 = PlayerPrefs.GetInt("silver3");
        bronze3 = PlayerPrefs.GetInt("bronze3");

        unlocklevel4 = PlayerPrefs.GetFloat("UnlockLevel4");
        savedscores4 = PlayerPrefs.GetFloat("savedscores4");
        gold4 = PlayerPrefs.GetInt("gold4");
        silver4 = PlayerPrefs.GetInt("silver4");
        bronze4 = PlayerPrefs.GetInt("bronze4");

        // The totals read the keys straight from PlayerPrefs, not from the fields, so it does not
        // matter that levels 5–12 are loaded further down. Example: bests 100, 200, 0 and 50 for
        // levels 1–4 give total = 350.
        total += PlayerPrefs.GetFloat("savedscores4") + PlayerPrefs.GetFloat("savedscores3") + PlayerPrefs.GetFloat("savedscores2") + PlayerPrefs.GetFloat("savedscores");
        total2 += PlayerPrefs.GetFloat("savedscores6") + PlayerPrefs.GetFloat("savedscores5") + PlayerPrefs.GetFloat("savedscores7");
        total3 += PlayerPrefs.GetFloat("savedscores8") + PlayerPrefs.GetFloat("savedscores9") + PlayerPrefs.GetFloat("savedscores10") + PlayerPrefs.GetFloat("savedscores11") + PlayerPrefs.GetFloat("savedscores12");
        // Example: total 350, total2 120 and total3 30 give totalact1 = 500, assuming all four
        // fields started at 0.
        totalact1 += total3 + total2 + total;

        // Level 5 opens the second page's group. Its loading follows the same four-key pattern as
        // levels 1–4.
        unlocklevel5 = PlayerPrefs.GetFloat("UnlockLevel5");
        savedscores5 = PlayerPrefs.GetFloat("savedscores5");
        gold5 = PlayerPrefs.GetInt("gold5");
        silver5 = PlayerPrefs.GetInt("silver5");
        bronze5 = PlayerPrefs.GetInt("bronze5");


        unlocklevel6 = PlayerPrefs.GetFloat("UnlockLevel6");
        savedscores6 = PlayerPrefs.GetFloat("savedscores6");
        gold6 = PlayerPrefs.GetInt("gold6");
        silver6 = PlayerPrefs.GetInt("silver6");
        bronze6 = PlayerPrefs.GetInt("bronze6");


        unlocklevel7 = PlayerPrefs.GetFloat("UnlockLevel7");
        savedscores7 = PlayerPrefs.GetFloat("savedscores7");
        gold7 = PlayerPrefs.GetInt("gold7");
        silver7 = PlayerPrefs.GetInt("silver7");
        bronze7 = PlayerPrefs.GetInt("bronze7");

        // Level 8 is the first of the five third-page levels, which run through level 12.
        unlocklevel8 = PlayerPrefs.GetFloat("UnlockLevel8");
        savedscores8 = PlayerPrefs.GetFloat("savedscores8");
        gold8 = PlayerPrefs.GetInt("gold8");
        silver8 = PlayerPrefs.GetInt("silver8");
        bronze8 = PlayerPrefs.GetInt("bronze8");


        unlocklevel9 = PlayerPrefs.GetFloat("UnlockLevel9");
        savedscores9 = PlayerPrefs.GetFloat("savedscores9");
        gold9 = PlayerPrefs.GetInt("gold9");
        silver9 = PlayerPrefs.GetInt("silver9");
        bronze9 = PlayerPrefs.GetInt("bronze9");


        unlocklevel10 = PlayerPrefs.GetFloat("UnlockLevel10");
        savedscores10 = PlayerPrefs.GetFloat("savedscores10");
        gold10 = PlayerPrefs.GetInt("gold10");
        silver10 = PlayerPrefs.GetInt("silver10");
        bronze10 = PlayerPrefs.GetInt("bronze10");


        unlocklevel11 = PlayerPrefs.GetFloat("UnlockLevel11");
        savedscores11 = PlayerPrefs.GetFloat("savedscores11");
        gold11 = PlayerPrefs.GetInt("gold11");
        silver11 = PlayerPrefs.GetInt("silver11");
        bronze11 = PlayerPrefs.GetInt("bronze11");


        unlocklevel12 = PlayerPrefs.GetFloat("UnlockLevel12");
        savedscores12 = PlayerPrefs.GetFloat("savedscores12");
        gold12 = PlayerPrefs.GetInt("gold12");
        silver12 = PlayerPrefs.GetInt("silver12");
        bronze12 = PlayerPrefs.GetInt("bronze12");
    }

	// Use this for initialization
	void Start ()
	{
		// OnGUI shows the act totals by reading these keys again on every pass, not the fields. A
		// best raised during this visit therefore reaches the totals only after Awake runs again
		// on the next load.
		PlayerPrefs.SetFloat("total", total);
		PlayerPrefs.SetFloat("total2", total2);
		PlayerPrefs.SetFloat("total3",total3);
		PlayerPrefs.SetFloat("totalact1",totalact1);
		// Reads back the value just stored, with totalact1 as the fallback, and casts it to int,
		// which truncates toward zero: 1234.7 is stored as 1234.
		PlayerPrefs.SetInt("ptotal", (int)PlayerPrefs.GetFloat("totalact1",totalact1));
		// The tutorial is armed only while firsttrain is 1. Pressing the level 1 button sets
		// firsttrain to 2, so later visits skip this step.
		if(PlayerPrefs.GetInt("firsttrain")==1)
		{
			PlayerPrefs.SetInt("train",1);
		}
		// Both objects start hidden; only the finger is shown again, during tutorial step 2.
		finger.SetActive(false);
		Load.SetActive(false);
		page = 1;
		// Setting this to 1 on every start keeps the level 1 and level 2 buttons and the level 1
		// medal tints always enabled on page 1.
		PlayerPrefs.SetInt("LevelSave", 1);
		// Combined with Update, this gives a one-second pause before any GUI appears.
		countdown = 1;
    }
	
	// Update is called once per frame
	void Update ()
	{
		// At 60 frames per second deltaTime is about 0.0167, so delay flips after roughly 60
		// frames.
		countdown -= Time.deltaTime;
		if(countdown<=0)
			delay = true;
		

		// Example: stored best 80 and latest score 95 give a new best of 95, written at once. A
		// latest score of 70 leaves 80 in place. Equal scores do not rewrite the key.
		cur = PlayerPrefs.GetFloat("score");
		if(cur>savedscores)
		{
			savedscores=cur;
			PlayerPrefs.SetFloat("savedscores",savedscores);
		}

		cur2 = PlayerPrefs.GetFloat("score2");
		if(cur2>savedscores2)
		{
			savedscores2 = cur2;
			PlayerPrefs.SetFloat("savedscores2", savedscores2);
		}

		cur3 = PlayerPrefs.GetFloat("score3");
		if(cur3>savedscores3)
		{
			savedscores3 = cur3;
			PlayerPrefs.SetFloat("savedscores3", savedscores3);
		}

		cur4 = PlayerPrefs.GetFloat("score4");
		if(cur4>savedscores4)
		{
			savedscores4 = cur4;
			PlayerPrefs.SetFloat("savedscores4", savedscores4);
		}

		cur5 = PlayerPrefs.GetFloat("score5");
		if(cur5>savedscores5)
		{
			savedscores5 = cur5;
			PlayerPrefs.SetFloat("savedscores5", savedscores5);
		}

		cur6 = PlayerPrefs.GetFloat("score6");
		if(cur6>savedscores6)
		{
			savedscores6 = cur6;
			PlayerPrefs.SetFloat("savedscores6", savedscores6);
		}
		// Same pattern for level 7, the last level of the second page.
		cur7 = PlayerPrefs.GetFloat("score7");
		if(cur7>savedscores7)
		{
			savedscores7 = cur7;
			PlayerPrefs.SetFloat("savedscores7", savedscores7);
		}

		cur8 = PlayerPrefs.GetFloat("score8");
		if(cur8>savedscores8)
		{
			savedscores8 = cur8;
			PlayerPrefs.SetFloat("savedscores8", savedscores8);
		}

        
		cur9 = PlayerPrefs.GetFloat("score9");
		if(cur9>savedscores9)
		{
			savedscores9 = cur9;
			PlayerPrefs.SetFloat("savedscores9", savedscores9);
		}

		cur10 = PlayerPrefs.GetFloat("score10");
		if(cur10>savedscores10)
		{
			savedscores10 = cur10;
			PlayerPrefs.SetFloat("savedscores10", savedscores10);
		}

		cur11 = PlayerPrefs.GetFloat("score11");
		if(cur11>savedscores11)
		{
			savedscores11 = cur11;
			PlayerPrefs.SetFloat("savedscores11", savedscores11);
		}

		// Level 12 closes the per-frame best-score checks. All twelve keys are read on every
		// frame, whichever page is showing.
		cur12 = PlayerPrefs.GetFloat("score12");
		if(cur12>savedscores12)
		{
			savedscores12 = cur12;
			PlayerPrefs.SetFloat("savedscores12", savedscores12);
		}

		//1 act 1 level 
		if(unlocklevel==1.12f)
		{
			// The comparison is exact, so the stored float must equal the constant exactly; any
			// other value sets nothing. Only one of the three constants can match per level in a
			// frame, but flags already loaded as 1 in Awake stay 1.
			gold=1f;
		}
		if(unlocklevel==1.11f)
		{
			silver=1f;
		}
		if(unlocklevel==1.10f)
		{
			bronze=1f;
		}
		//2 act 1 level
		if(unlocklevel2==1.12f)
		{
			// The same mapping repeats for level 2 and for each level after it, each with its own
			// unlock field and flag trio.
			gold2=1f;
		}
		if(unlocklevel2==1.11f)
		{
			silver2=1f;
		}
		if(unlocklevel2==1.10f)
		{
			bronze2=1f;
		}
		//3 act 1 level
		if(unlocklevel3==1.12f)
		{
			gold3=1f;
		}
		if(unlocklevel3==1.11f)
		{
			silver3=1f;
		}
		if(unlocklevel3==1.10f)
		{
			bronze3=1f;
		}
		//4 act 1 level
		if(unlocklevel4==1.12f)
		{
			gold4=1f;
		}
		if(unlocklevel4==1.11f)
		{
			silver4=1f;
		}
		if(unlocklevel4==1.10f)
		{
			bronze4=1f;
		}

		//5 act 2 level
		if(unlocklevel5==1.12f)
		{
			// Level 5 uses the same three constants; the constants do not change from page to
			// page.
			gold5=1f;
		}
		if(unlocklevel5==1.11f)
		{
			silver5=1f;
		}
		if(unlocklevel5==1.10f)
		{
			bronze5=1f;
		}
		///6 act 2 level
		if(unlocklevel6==1.12f)
		{
			gold6=1f;
		}
		if(unlocklevel6==1.11f)
		{
			silver6=1f;
		}
		if(unlocklevel6==1.10f)
		{
			bronze6=1f;
		}
		////7 act 2 level
		if(unlocklevel7==1.12f)
		{
			gold7=1f;
		}
		if(unlocklevel7==1.11f)
		{
			silver7=1f;
		}
		if(unlocklevel7==1.10f)
		{
			bronze7=1f;
		}

		/////////////8act3//////////
		if(unlocklevel8==1.12f)
		{
			// The third-page levels (8–12) follow the same mapping.
			gold8=1f;
		}
		if(unlocklevel8==1.11f)
		{
			silver8=1f;
		}
		if(unlocklevel8==1.10f)
		{
			bronze8=1f;
		}
		/////////////9act3//////////
		if(unlocklevel9==1.12f)
		{
			gold9=1f;
		}
		if(unlocklevel9==1.11f)
		{
			silver9=1f;
		}
		if(unlocklevel9==1.10f)
		{
			bronze9=1f;
		}
		/////////////10act3//////////
		if(unlocklevel10==1.12f)
		{
			gold10=1f;
		}
		if(unlocklevel10==1.11f)
		{
			silver10=1f;
		}
		if(unlocklevel10==1.10f)
		{
			bronze10=1f;
		}
		/////////////11act3//////////
		if(unlocklevel11==1.12f)
		{
			gold11=1f;
		}
		if(unlocklevel11==1.11f)
		{
			silver11=1f;
		}
		if(unlocklevel11==1.10f)
		{
			bronze11=1f;
		}
		/////////////12act3//////////
		if(unlocklevel12==1.12f)
		{
			gold12=1f;
		}
		if(unlocklevel12==1.11f)
		{
			silver12=1f;
		}
		if(unlocklevel12==1.10f)
		{
			// This is the last medal mapping. Update itself never draws; OnGUI reads these flags.
			bronze12=1f;
		}
	}

	void OnGUI ()
	{
		// Every named style below ("finger", "black", "red_l1_1", "score_1000" and so on) is
		// looked up in this skin.
		GUI.skin = scores;
		// Until countdown runs out nothing is drawn, so taps during the first second do nothing.
		if(delay==true)
		{
			// Anchored to the bottom-left corner: on a 1080-pixel-high screen its top is at y =
			// 957, and its 123-pixel height meets the bottom edge.
			if(GUI.Button(new Rect(0, Screen.height - 123, 116, 123),string.Empty, "left_menu_back" ))
			{
				Application.LoadLevel("MainMenu");
			}
			// Tutorial step 1 runs while train is 1, which Start sets from firsttrain.
			if(PlayerPrefs.GetInt("train")==1)
			{
				// A 2000×2000 rect centred on the screen. On 1280×720 it starts at (-360, -640),
				// so it covers any screen up to 2000 pixels in each direction.
				if(GUI.Button(new Rect(Screen.width/2-1000, Screen.height/2 - 1000, 2000, 2000),string.Empty, "finger" ))
				{
					PlayerPrefs.SetInt("train",2);
				}
				// The ru, en and de flags are checked independently. If more than one is 1, every
				// matching set of labels is drawn over the others; if none is 1, no prompt text
				// appears.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Both labels share one rect and differ only in style, so the two texts are
					// drawn on top of each other.
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Нажмите для продолжения...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Здесь вы можете загружать уровни\n и акты ", "black" );
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Tap to continue...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Here you can get new levels and acts", "black" );
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Klicken Sie hier, um fortzusetzen...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Hier können Sie Levels und Akten bekommen", "black" );
				}
			}
			// This check runs right after step 1 in the same pass. A click that sets train to 2
			// therefore draws step 2 straight away.
			if(PlayerPrefs.GetInt("train")==2)
			{
				if(GUI.Button(new Rect(Screen.width/2-1000, Screen.height/2 - 1000, 2000, 2000),string.Empty, "finger" ))
				{
					PlayerPrefs.SetInt("train",3);
				}
				// Called on every pass while train is 2. Once train moves to 3 the finger stays
				// active, because this class never hides it again.
				finger.SetActive(true);
				if(PlayerPrefs.GetInt("ru")==1)
				{
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Нажмите для продолжения...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Загрузите первый уровень!", "black" );
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Tap to continue...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Get Level 1!", "black" );
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Klicken Sie hier, um fortzusetzen...", "finger" );
					GUI.Label(new Rect(Screen.width/2-1000, Screen.height/2 - 300, 2000, 120),"Laden Sie das erste Level!", "black" );
				}
			}
			// Page 1 holds levels 1–4.
			if(page == 1)
			{
				// Level buttons exist only inside language checks. With no ru/en/de flag equal to
				// 1, no level button is drawn on any page.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Example on 1920×1080: the rect starts at (960 - 240, 540 - 160) = (720,
					// 380). The caption is the localised "score" word plus the stored best.
					if(GUI.Button(new Rect(Screen.width/2 - 2*120, Screen.height/2 - 2*80, 180, 266),"Счет:\n "+PlayerPrefs.GetFloat("savedscores"), "red_l1_1" ))
					{
						// Start set LevelSave to 1, so this check always passes during this visit.
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							// Marks the first-run tutorial as finished for the next time Start
							// runs.
							PlayerPrefs.SetInt("firsttrain",2);
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene1");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*120, Screen.height/2 - 2*80, 180, 266),"Score:\n "+PlayerPrefs.GetFloat("savedscores"), "red_l1_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							PlayerPrefs.SetInt("firsttrain",2);
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene1");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*120, Screen.height/2 - 2*80, 180, 266),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores"), "red_l1_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							PlayerPrefs.SetInt("firsttrain",2);
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene1");
						}
					}
				}
				// Level 2 is gated by the same LevelSave key as level 1, so it is always playable
				// from this screen.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 - 80, 332, 105),"Счет: "+PlayerPrefs.GetFloat("savedscores2"), "red_l1_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene2");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 - 80, 332, 105),"Score: "+PlayerPrefs.GetFloat("savedscores2"), "red_l1_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene2");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 - 80, 332, 105),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores2"), "red_l1_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene2");
						}
					}
				}
				// From level 3 onward, the button for level N requires LevelSave(N-1) ≥ 1, so each
				// level opens after the one before it.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// The y value works out to h/2 - 80 + 80 - 55 = h/2 - 55.
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 + 2*40-55 , 118, 318),"Счет: "+PlayerPrefs.GetFloat("savedscores3"), "red_l1_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave2") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene3");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 + 2*40-55 , 118, 318),"Score: "+PlayerPrefs.GetFloat("savedscores3"), "red_l1_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave2") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene3");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 -60, Screen.height/2 - 80 + 2*40-55 , 118, 318),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores3"), "red_l1_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave2") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene3");
						}
					}
				}
				// The x value works out to w/2 + 58. Level 4 requires LevelSave3.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 1*60-2,  Screen.height/2 - 80 + 25 , 214, 162),"Счет:\n "+PlayerPrefs.GetFloat("savedscores4"), "red_l1_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave3") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene4");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 1*60-2,  Screen.height/2 - 80 + 25 , 214, 162),"Score:\n "+PlayerPrefs.GetFloat("savedscores4"), "red_l1_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave3") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene4");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 1*60-2,  Screen.height/2 - 80 + 25 , 214, 162),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores4"), "red_l1_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave3") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene4");
						}
					}
				}
				// Four frame overlays, one per level, drawn untinted in the same 375×309 rect
				// spanning w/2-185 to w/2+190. The medal section below redraws the same styles as
				// tinted buttons over them.
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1000" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170, 375, 309),string.Empty, "score_1100" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170, 375, 309),string.Empty, "score_1110" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170, 375, 309),string.Empty, "score_1111" );
				// Moving to page 2 requires LevelSave3, the same key that unlocks level 4.
				if(GUI.Button(new Rect(Screen.width/2 + 30, Screen.height/2 +  220, 117, 35), string.Empty, "arrow_right"))
				{
					if(PlayerPrefs.GetInt("LevelSave3") >= 1)
					{
						page = 2;
					}
				}
				// Fixed page number "1" between the arrows.
				GUI.Label(new Rect(Screen.width/2 - 32, Screen.height/2 +  220, 64, 51),"1", "page");

				// The body is empty, so clicking this arrow on page 1 changes nothing.
				if(GUI.Button(new Rect(Screen.width/2-152, Screen.height/2+ 220, 120, 38), string.Empty, "arrow_left"))
				{
				}
				// Shows the level 1–4 total that Start wrote under "total".
				if(PlayerPrefs.GetInt("ru")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Очки 1ого акта: \n"+PlayerPrefs.GetFloat("total"), "best_hi");
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "The Act 1 score: \n"+PlayerPrefs.GetFloat("total"), "best_hi");
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Akt 1: \n"+PlayerPrefs.GetFloat("total"), "best_hi");
				}
				// The player name comes from the "Stored Name" key, which this class only reads.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Игрок:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Player:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Spieler:"+PlayerPrefs.GetString("Stored Name"));
				}
				// Medal tints are drawn in the order bronze, silver, gold; each button is tinted
				// through GUI.backgroundColor. Example: with all three flags at 1, the first pass
				// draws grey, cyan and yellow and zeroes silver and bronze, so later passes draw
				// only the yellow layer.
				if(PlayerPrefs.GetInt("LevelSave") >= 1)
				{
					if(bronze==1f)
					{
						// The tint is set back to white only inside the click branch. Without a
						// click it stays set for every control drawn after it in the same pass.
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave") >= 1)
				{
					if(silver==1f)
					{
						// Only the in-memory flag is cleared; the "bronze" key in PlayerPrefs
						// keeps its value, and Awake loads it again on the next visit.
						bronze = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave") >= 1)
				{
					if(gold==1f)
					{
						// Gold wins: both weaker flags are cleared, so from the next pass on only
						// the yellow tint remains.
						silver = 0;
						bronze = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				// Medals for level 2 are gated by LevelSave2, although its button only needs
				// LevelSave. Medal display uses LevelSaveN for level N throughout.
				if(PlayerPrefs.GetInt("LevelSave2") >= 1)
				{
					if(bronze2==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1100" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
			
				if(PlayerPrefs.GetInt("LevelSave2") >= 1)
				{
					if(silver2==1f)
					{
						bronze2 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1100" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave2") >= 1)
				{
					if(gold2==1f)
					{
						silver2 = 0; bronze2=0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1100" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave3") >= 1)
				{
					if(bronze3==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1110" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave3") >= 1)
				{
					if(silver3==1f)
					{
						bronze3 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1110" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave3") >= 1)
				{
					if(gold3==1f)
					{
						silver3 = 0; bronze3 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1110" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				// Level 4 medals require LevelSave4, a key that no button on page 1 checks.
				if(PlayerPrefs.GetInt("LevelSave4") >= 1)
				{
					if(bronze4==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1111" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave4") >= 1)
				{
					if(silver4==1f)
					{
						bronze4 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1111" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave4") >= 1)
				{
					if(gold4==1f)
					{
						silver4 = 0; bronze4 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170, 375,309 ),string.Empty, "score_1111" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
			}// ACT 1 end
			///ACT2
			if(page == 2)
			{
				// Page 2 holds levels 5–7. Level 5 requires LevelSave4.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 80*2, 501, 121),"Счет:\n "+PlayerPrefs.GetFloat("savedscores5"), "red_l2_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave4") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene5");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 80*2, 501, 121),"Score:\n "+PlayerPrefs.GetFloat("savedscores5"), "red_l2_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave4") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene5");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 80*2, 501, 121),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores5"), "red_l2_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave4") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene5");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// A 501×76 strip centred vertically (top at h/2 - 39). Level 6 requires
					// LevelSave5.
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 39, 501, 76),"Счет: "+PlayerPrefs.GetFloat("savedscores6"), "red_l2_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave5") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene6");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 39, 501, 76),"Score: "+PlayerPrefs.GetFloat("savedscores6"), "red_l2_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave5") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene6");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 - 39, 501, 76),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores6"), "red_l2_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave5") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene6");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Level 7 requires LevelSave6 and sits below the level 6 strip, with its top
					// at h/2 + 37.
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 + 37, 399, 171),"Счет: "+PlayerPrefs.GetFloat("savedscores7"), "red_l2_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave6") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene7");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 + 37, 399, 171),"Score: "+PlayerPrefs.GetFloat("savedscores7"), "red_l2_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave6") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene7");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 2*100, Screen.height/2 + 37, 399, 171),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores7"), "red_l2_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave6") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene7");
						}
					}
				}
				// The first frame is shifted down 20 pixels and the other two 30 pixels. The
				// matching medal buttons below use the same offsets, so each tint lines up with
				// its frame.
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170+20, 375,309 ),string.Empty, "score_2000" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170+30, 375, 309),string.Empty, "score_2200" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-170+30, 375, 309),string.Empty, "score_2220" );
				// Moving to page 3 requires LevelSave6, which also unlocks level 7.
				if(GUI.Button(new Rect(Screen.width/2 + 30, Screen.height/2 +  220, 117, 35), string.Empty, "arrow_right"))
				{
					if(PlayerPrefs.GetInt("LevelSave6") >= 1)
					{
						page = 3;
					}
				}
				GUI.Label(new Rect(Screen.width/2 - 32, Screen.height/2 +  220, 64, 51),"2", "page");
				
				// Returning to page 1 requires LevelSave2.
				if(GUI.Button(new Rect(Screen.width/2-152, Screen.height/2 +  220, 120, 38), string.Empty, "arrow_left"))
				{
					if(PlayerPrefs.GetInt("LevelSave2") >= 1)
					{
						page = 1;
					}
				}
				// On pages 2 and 3, the act total and the player name share one language block,
				// unlike page 1, where they are separate.
				if(PlayerPrefs.GetInt("ru")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Очки 2ого акта: \n"+PlayerPrefs.GetFloat("total2"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Игрок:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "The Act 2 score: \n"+PlayerPrefs.GetFloat("total2"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Player:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Akt 2: \n"+PlayerPrefs.GetFloat("total2"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Spieler:"+PlayerPrefs.GetString("Stored Name"));
				}
				///act 2 lvl 5
				if(PlayerPrefs.GetInt("LevelSave5") >= 1)
				{
					// Level 5 medals, gated by LevelSave5, drawn with the same grey, then cyan,
					// then yellow precedence as page 1.
					if(bronze5==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+20, 375,309 ),string.Empty, "score_2000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave5") >= 1)
				{
					if(silver5==1f)
					{
						bronze5 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+20, 375,309 ),string.Empty, "score_2000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave5") >= 1)
				{
					if(gold5==1f)
					{
						silver5 = 0; bronze5 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+20, 375,309 ),string.Empty, "score_2000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				///act 2 lvl 6
				if(PlayerPrefs.GetInt("LevelSave6") >= 1)
				{
					// Level 6 medals use the +30 offset rect of "score_2200".
					if(bronze6==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170 + 30, 375,309 ),string.Empty, "score_2200" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave6") >= 1)
				{
					if(silver6==1f)
					{
						bronze6 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170 + 30, 375,309 ),string.Empty, "score_2200" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave6") >= 1)
				{
					if(gold6==1f)
					{
						silver6 = 0; bronze6 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170 + 30, 375,309 ),string.Empty, "score_2200" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				///act 2 lvl 7
				if(PlayerPrefs.GetInt("LevelSave7") >= 1)
				{
					// Level 7 medals require LevelSave7. The same key gates the level 8 button on
					// page 3.
					if(bronze7==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+30, 375,309 ),string.Empty, "score_2220" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave7") >= 1)
				{
					if(silver7==1f)
					{
						bronze7 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+30, 375,309 ),string.Empty, "score_2220" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave7") >= 1)
				{
					if(gold7==1f)
					{
						silver7 = 0; bronze7 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-170+30, 375,309 ),string.Empty, "score_2220" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
			}
			///ACT3
			if(page == 3)
			{
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// 1000/5 is integer division and gives 200, so this rect starts 200 pixels
					// left of centre. Level 8 requires LevelSave7.
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 140, 196, 72),"Счет:\n "+PlayerPrefs.GetFloat("savedscores8"), "red_l3_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave7") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene8");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 140, 196, 72),"Score:\n "+PlayerPrefs.GetFloat("savedscores8"), "red_l3_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave7") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene8");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 140, 196, 72),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores8"), "red_l3_1" ))
					{
						if(PlayerPrefs.GetInt("LevelSave7") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene8");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Level 9 requires LevelSave8 and sits to the right of centre (x = w/2 + 22).
					if(GUI.Button(new Rect(Screen.width/2 + 22, Screen.height/2 - 130, 178, 82  ),"Счет:\n "+PlayerPrefs.GetFloat("savedscores9"), "red_l3_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave8") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene9");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 22, Screen.height/2 - 130, 178, 82  ),"Score:\n "+PlayerPrefs.GetFloat("savedscores9"), "red_l3_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave8") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene9");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 22, Screen.height/2 - 130, 178, 82  ),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores9"), "red_l3_2" ))
					{
						if(PlayerPrefs.GetInt("LevelSave8") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene9");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Level 10 requires LevelSave9 and shares its left edge with the level 8
					// button.
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 40 , 178, 63  ),"Счет: "+PlayerPrefs.GetFloat("savedscores10"), "red_l3_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave9") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene10");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 40 , 178, 63  ),"Score: "+PlayerPrefs.GetFloat("savedscores10"), "red_l3_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave9") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene10");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 1000/5, Screen.height/2 - 40 , 178, 63  ),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores10"), "red_l3_3" ))
					{
						if(PlayerPrefs.GetInt("LevelSave9") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene10");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Level 11 requires LevelSave10.
					if(GUI.Button(new Rect(Screen.width/2 + 18, Screen.height/2 - 50, 143, 63  ),"Счет:\n "+PlayerPrefs.GetFloat("savedscores11"), "red_l3_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave10") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene11");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 18, Screen.height/2 - 50, 143, 63  ),"Score:\n "+PlayerPrefs.GetFloat("savedscores11"), "red_l3_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave10") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene11");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 + 18, Screen.height/2 - 50, 143, 63  ),"Ausgabe:\n "+PlayerPrefs.GetFloat("savedscores11"), "red_l3_4" ))
					{
						if(PlayerPrefs.GetInt("LevelSave10") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene11");
						}
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// 80/8 is integer division and gives 10, so the y value is h/2 + 50. Level 12
					// requires LevelSave11.
					if(GUI.Button(new Rect(Screen.width/2 - 250, Screen.height/2 + 40+80/8, 440, 114),"Счет: "+PlayerPrefs.GetFloat("savedscores12"), "red_l3_5" ))
					{
						if(PlayerPrefs.GetInt("LevelSave11") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene12");
						}
					}
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 250, Screen.height/2 + 40+80/8, 440, 114),"Score: "+PlayerPrefs.GetFloat("savedscores12"), "red_l3_5" ))
					{
						if(PlayerPrefs.GetInt("LevelSave11") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene12");
						}
					}
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					if(GUI.Button(new Rect(Screen.width/2 - 250, Screen.height/2 + 40+80/8, 440, 114),"Ausgabe: "+PlayerPrefs.GetFloat("savedscores12"), "red_l3_5" ))
					{
						if(PlayerPrefs.GetInt("LevelSave11") >= 1)
						{
							audio.PlayOneShot(select, 0.7f);
							Application.LoadLevel("LoadScene12");
						}
					}
				}

				// Five frame overlays for levels 8–12, all in one rect 150 pixels above centre.
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_30000" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-150, 375, 309),string.Empty, "score_33000" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-150, 375, 309),string.Empty, "score_33300" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-150, 375, 309),string.Empty, "score_33330" );
				GUI.Label(new Rect(Screen.width/2-185, Screen.height/2-150, 375, 309),string.Empty, "score_33333" );
				// On the last page this arrow sets page to 3, so the page stays where it is.
				if(GUI.Button(new Rect(Screen.width/2 + 30, Screen.height/2 +  220, 117, 35), string.Empty, "arrow_right"))
				{
					if(PlayerPrefs.GetInt("LevelSave7") >= 1)
					{
						page = 3;
					}
				}
				GUI.Label(new Rect(Screen.width/2 - 32, Screen.height/2 +  220, 64, 51),"3", "page");
				
				// Returning to page 2 requires LevelSave4, the same key that opens level 5.
				if(GUI.Button(new Rect(Screen.width/2-152, Screen.height/2+ 220, 120, 38), string.Empty, "arrow_left"))
				{
					if(PlayerPrefs.GetInt("LevelSave4") >= 1)
					{
						page = 2;
					}
				}
				if(PlayerPrefs.GetInt("ru")==1)
				{
					// Shows the level 8–12 total that Start wrote under "total3".
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Очки 3 акта: \n"+PlayerPrefs.GetFloat("total3"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Игрок:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("en")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "The Act 3 score: \n"+PlayerPrefs.GetFloat("total3"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Player:"+PlayerPrefs.GetString("Stored Name"));
				}
				if(PlayerPrefs.GetInt("de")==1)
				{
					GUI.Label(new Rect(Screen.width/2 - 137, Screen.height/2 + 280, 274, 62), "Akt 3: \n"+PlayerPrefs.GetFloat("total3"), "best_hi");
					GUI.Label(new Rect(Screen.width/2 - 120, Screen.height/2 - 250, 274, 62), "Spieler:"+PlayerPrefs.GetString("Stored Name"));
				}

				/////////////8act3//////////
				if(PlayerPrefs.GetInt("LevelSave8") >= 1)
				{
					// Level 8 medals, gated by LevelSave8 and drawn over the "score_30000" frame.
					if(bronze8==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_30000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave8") >= 1)
				{
					if(silver8==1f)
					{
						bronze8 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_30000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave8") >= 1)
				{
					if(gold8==1f)
					{
						silver8 = 0; bronze8 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_30000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				/////////////9act3//////////
				if(PlayerPrefs.GetInt("LevelSave9") >= 1)
				{
					// Level 9 medals use the "score_33000" frame.
					if(bronze9==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave9") >= 1)
				{
					if(silver9==1f)
					{
						bronze9 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave9") >= 1)
				{
					if(gold9==1f)
					{
						silver9 = 0; bronze9 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33000" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				/////////////10act3//////////
				if(PlayerPrefs.GetInt("LevelSave10") >= 1)
				{
					// Level 10 medals use the "score_33300" frame.
					if(bronze10==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33300" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave10") >= 1)
				{
					if(silver10==1f)
					{
						bronze10 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33300" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave10") >= 1)
				{
					if(gold10==1f)
					{
						silver10 = 0; bronze10 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33300" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				/////////////11act3//////////
				if(PlayerPrefs.GetInt("LevelSave11") >= 1)
				{
					// Level 11 medals use the "score_33330" frame.
					if(bronze11==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33330" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave11") >= 1)
				{
					if(silver11==1f)
					{
						bronze11 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33330" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave11") >= 1)
				{
					if(gold11==1f)
					{
						silver11 = 0; bronze11 = 0;
						GUI.backgroundColor = Color.yellow;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33330" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				/////////////12act3//////////
				if(PlayerPrefs.GetInt("LevelSave12") >= 1)
				{
					// Level 12 medals use the "score_33333" frame and are gated by LevelSave12, a
					// key that no button in this class checks.
					if(bronze12==1f)
					{
						GUI.backgroundColor = Color.grey;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33333" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}	
				if(PlayerPrefs.GetInt("LevelSave12") >= 1)
				{
					if(silver12==1f)
					{
						bronze12 = 0;
						GUI.backgroundColor = Color.cyan;
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33333" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
				if(PlayerPrefs.GetInt("LevelSave12") >= 1)
				{
					if(gold12==1f)
					{
						silver12 = 0; bronze12 = 0;
						GUI.backgroundColor = Color.yellow;
						// This is the last tint of the pass. Unless the button was clicked, the
						// yellow stays set in GUI.backgroundColor until something changes it.
						if(GUI.Button(new Rect(Screen.width/2-185, Screen.height/2-150, 375,309 ),string.Empty, "score_33333" ))
						{
							GUI.backgroundColor = Color.white;
						}
					}
				}
			}
		}
	}
}
