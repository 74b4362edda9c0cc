/*
 * Exercises the in-level settings menu on Level5's Main Camera and the reduced menu of the
 * tutorial in Level0. Pausing is checked through a frozen startTime5, the GrayscaleEffect and Rot
 * components, and PauseMesh. The menu's buttons are then pressed in turn: quality level, volume,
 * resume, requirements, restart and load.
 */
using UnityEngine;
using Xunit;

// Job 4: the in-level menu (SettingsN on the Main Camera).
public class MenuTests
{
	[Fact]
	public void PauseSettingsResumeRestartAndLoad()
	{
		Game game = new Game();
		Assert.Contains("-- music go (loop) on Main Camera", game.Do("load Level5"));
		game.Do("tap Ta1", "wait 1");
		GameObject camera = GameObject.Find("Main Camera");
		// Opening Settings pauses the music and freezes the level timer for as long as the menu
		// stays open.
		Assert.Contains("-- music pause (loop) on Main Camera", game.Do("press Settings"));
		float paused = GameManager5.startTime5;
		game.Do("wait 2");
		Assert.Equal(paused, GameManager5.startTime5);
		Assert.True(camera.GetComponent<GrayscaleEffect>().enabled);
		Assert.False(camera.GetComponent<Rot>().enabled);
		Assert.NotNull(GameObject.Find("PauseMesh"));
		game.Do("press Weak");
		Assert.Equal(1, QualitySettings.level);
		// Choosing Fantastic switches the Weak toggle off, so only one quality toggle is on at a
		// time.
		Assert.Contains("Toggle [Butt6] \"Weak\" off", game.Do("press Fantastic"));
		Assert.Equal(5, QualitySettings.level);
		game.Do("slide 0.3");
		Assert.Equal(0.3f, AudioListener.volume);
		Assert.Contains("-- music go (loop) on Main Camera", game.Do("press Resume"));
		game.Do("wait 1");
		// After Resume the timer counts down again from where it was paused.
		Assert.True(GameManager5.startTime5 < paused);
		Assert.True(camera.GetComponent<Rot>().enabled);
		Assert.False(camera.GetComponent<GrayscaleEffect>().enabled);
		// Super shows the limits for that rune: fewer than 25 clicks and fewer than 115 seconds.
		Assert.Contains("Box [Butt5_5] \"< 25 clicks\\n< 115 seconds\"", game.Do("press Super"));
		Assert.Contains("Button [Butt] \"Restart\"", game.Do("press Resume"));
		// Restart reloads Level5 with the tap count at zero and the time scale back at 1.
		Assert.Contains("-- load scene Level5", game.Do("tap Ta1_1", "press Restart"));
		Assert.Contains("Label [leftmid] \"0/35\"", game.Shown);
		Assert.Equal(1, Time.timeScale);
		// Load from the menu reaches SaveLoad after a second and resets ClickCount5 to zero.
		game.Do("tap Ta1", "press Settings", "press Load");
		Assert.Contains("-- load scene SaveLoad", game.Do("wait 1"));
		Assert.Equal(0, GameManager5.ClickCount5);
	}

	[Fact]
	public void TheTutorialMenuOnlyPlaysMusic()
	{
		// With the "de" language the tutorial plays music, shows no Einstellungen text and keeps
		// the Settings0 window at 0.
		Game game = new Game("de");
		string shown = game.Do("load Level0");
		Assert.Contains("-- music go (loop) on Main Camera", shown);
		Assert.DoesNotContain("Einstellungen", shown);
		Assert.Equal(0, GameObject.Find("Main Camera").GetComponent<Settings0>().window);
	}
}
