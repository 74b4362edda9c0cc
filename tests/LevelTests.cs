/*
 * Drives Level1, Level3 and Level11 through a Game object with scripted taps, waits and presses.
 * It then checks the shown labels, PlayerPrefs values and static fields on the GameManager
 * classes. Each test builds a fresh Game before loading a scene, and the time-limit check swaps in
 * a new one partway through. Static counters and timers are read between Do calls, so the order of
 * those calls decides what each assertion sees.
 */
using UnityEngine;
using Xunit;

// Job 3: a level is played and won; the finish, the rune, the limits and the pairing it rests on.
public class LevelTests
{
	[Fact]
	public void WinningLevelOneSavesItsRune()
	{
		Game game = new Game();
		// Tapping Ta1 and then its twin Ta1_1 makes a pair, and the text Do returns includes the
		// pairing sound on Ta1.
		Assert.Contains("-- sound getPare on Ta1", game.Do("load Level1", "tap Ta1", "tap Ta1_1"));
		game.Do("wait 2");
		// Two taps have collected two of the four cards. leftbot counts cards against the goal,
		// and leftmid counts taps against a limit of ten.
		Assert.Contains("Label [leftbot] \"2/4\"", game.Shown);
		Assert.Contains("Label [leftmid] \"2/10\"", game.Shown);
		// The twin is tapped before its base card here, and the pair still forms, so order within
		// a pair does not matter.
		Assert.Contains("-- sound getPare on Ta2_1", game.Do("tap Ta2_1", "tap Ta2"));
		Assert.Contains("Good job!", game.Do("wait 2"));
		Assert.Contains("Label [leftbot] \"4/4\"", game.Shown);
		// The score read after the win must be the same three seconds later, so scoring stops once
		// the level is won.
		float score = PlayerPrefs.GetFloat("score");
		game.Do("wait 3");
		Assert.Equal(score, PlayerPrefs.GetFloat("score"));
		Assert.Contains("-- load scene SaveLoad", game.Do("press finger", "wait 1"));
		Assert.Contains("Button [score_1000] \"\" (yellow)", game.Do("wait 1.5"));
		// This four-tap win stores 1.12 both in PlayerPrefs and in the prefs file at game.Prefs.
		Assert.Equal(1.12f, PlayerPrefs.GetFloat("UnlockLevel"));
		Assert.Contains("UnlockLevel\tfloat\t1.12", System.IO.File.ReadAllText(game.Prefs));
		Assert.True(PlayerPrefs.GetFloat("savedscores") > 0);
		// Loading SaveLoad makes totalact1 equal to savedscores.
		game.Do("load SaveLoad", "wait 0.1");
		Assert.Equal(PlayerPrefs.GetFloat("savedscores"), PlayerPrefs.GetFloat("totalact1"));
	}

	[Fact]
	public void TheRuneFollowsTapsAndTime()
	{
		Game game = new Game();
		// The mismatched Ta1/Ta2 taps make this a six-tap win, which stores 1.10 and sets
		// LevelSave to 1.
		game.Do("load Level1", "tap Ta1", "tap Ta2", "tap Ta1", "tap Ta1_1", "wait 2", "tap Ta2", "tap Ta2_1", "wait 2");
		Assert.Equal(1.10f, PlayerPrefs.GetFloat("UnlockLevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSave"));
		// A four-tap win slowed by an extra 14 seconds stores 1.11, so elapsed time lowers the
		// rune as well as taps do.
		game.Do("press finger", "wait 1", "load Level1", "tap Ta1", "tap Ta1_1", "wait 2", "wait 14", "tap Ta2", "tap Ta2_1", "wait 2");
		Assert.Equal(1.11f, PlayerPrefs.GetFloat("UnlockLevel"));
		// Repeating the six-tap run that earned 1.10 leaves 1.11 in place, so a weaker result does
		// not overwrite the saved one.
		game.Do("press finger", "wait 1", "load Level1", "tap Ta1", "tap Ta2", "tap Ta1", "tap Ta1_1", "wait 2", "tap Ta2", "tap Ta2_1", "wait 2");
		Assert.Equal(1.11f, PlayerPrefs.GetFloat("UnlockLevel"));
	}

	[Fact]
	public void TheFinishCountsOnlyCardsAndStopsAtTheGoal()
	{
		Game game = new Game();
		game.Do("load Level3", "tap ice_l3", "wait 3");
		Assert.True(GameObject.Find("ice_l3").transform.position.y < -1.5f);
		// The expected count is rebuilt from objects tagged Finish that lie below y -1.5, so
		// curCount3 must ignore other falling objects such as the ice.
		int cardsIn = 0;
		foreach (GameObject go in Runtime.Objects)
			if (go.tag == "Finish" && go.transform.position.y < -1.5f)
				cardsIn++;
		Assert.Equal(cardsIn, GameManager3.curCount3);
		game.Do("load Level1");
		// Setting curCount to needCount before one more pair checks that it stays at 4 and that
		// LevelDone stays false.
		GameManager.curCount = GameManager.needCount;
		game.Do("tap Ta1", "tap Ta1_1", "wait 2");
		Assert.Equal(4, GameManager.curCount);
		Assert.False(Trigger.LevelDone);
	}

	[Fact]
	public void AMismatchedPairClosesAndNothingFalls()
	{
		Game game = new Game();
		// Ta1 and Ta2 are not twins. Both taps count, but no card is collected, neither card gets
		// gravity, and Ta1's light stays off.
		game.Do("load Level1", "tap Ta1", "tap Ta2", "wait 2");
		Assert.Contains("Label [leftmid] \"2/10\"", game.Shown);
		Assert.Contains("Label [leftbot] \"0/4\"", game.Shown);
		Assert.False(GameObject.Find("Ta1").rigidbody.useGravity);
		Assert.False(GameObject.Find("Ta1").light.enabled);
		Assert.False(GameObject.Find("Ta2").rigidbody.useGravity);
	}

	[Fact]
	public void TheTapLimitAndTheTimeEndTheLevel()
	{
		Game game = new Game();
		game.Do("load Level1");
		// Ten alternating taps never form a pair and use up the tap limit, which ends the level
		// and shows PauseMesh.
		for (int i = 0; i < 10; i++)
			game.Do(i % 2 == 0 ? "tap Ta1" : "tap Ta2");
		game.Do("wait 0.1");
		Assert.True(GameManager.LevelDoneC);
		Assert.NotNull(GameObject.Find("PauseMesh"));
		// Once the level has ended, PauseMesh catches further taps and startTime no longer moves.
		float left = GameManager.startTime;
		Assert.Contains("the tap on Ta1 met PauseMesh", game.Do("tap Ta1"));
		game.Do("wait 1");
		Assert.Equal(left, GameManager.startTime);
		game = new Game();
		// After one tap the level is still running at 29 seconds and has ended by 30.5.
		game.Do("load Level1", "tap Ta1", "wait 29");
		Assert.Null(GameObject.Find("PauseMesh"));
		game.Do("wait 1.5");
		Assert.True(GameManager.LevelDoneC);
		Assert.NotNull(GameObject.Find("PauseMesh"));
		game.Do("load Level11");
		// In Level11 the leftmid style is read straight from the GameManager11 skin, and it turns
		// red after 26 taps.
		GUIStyle taps = GameObject.Find("GameManager").GetComponent<GameManager11>().skin.GetStyle("leftmid");
		for (int i = 0; i < 26; i++)
			game.Do("tap Ta1");
		Assert.Equal(Color.red, taps.normal.textColor);
	}
}
