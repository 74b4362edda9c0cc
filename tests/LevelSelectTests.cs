using UnityEngine;
using Xunit;

// Job 1: the level select (SaveLoad).
public class LevelSelectTests
{
	[Fact]
	public void ShowsTheLevelsAndOpensAnUnlockedOne()
	{
		Game game = new Game();
		string shown = game.Do("load SaveLoad", "wait 1.5");
		Assert.Contains("Button [red_l1_1] \"Score:\\n 0\"", shown);
		Assert.Contains("Label [best_hi] \"The Act 1 score: \\n0\"", shown);
		Assert.Contains("-- load scene LoadScene1", game.Do("press red_l1_1"));
		Assert.Contains("-- load scene Level1", game.Do("wait 1.2"));
		Assert.Contains("Label [leftbot] \"0/4\"", game.Do("wait 0.1"));
	}

	[Fact]
	public void KeepsTheBestScoreAcrossRestarts()
	{
		Game game = new Game();
		game.Do("pref savedscores 100.0", "pref score 50.0", "load SaveLoad", "wait 1.5");
		Assert.Contains("\"Score:\\n 100\"", game.Shown);
		game.Do("pref score 150.0", "load SaveLoad", "wait 1.5");
		Assert.Contains("\"Score:\\n 150\"", game.Shown);
		Game again = new Game(null, game.Prefs);
		Assert.Contains("\"Score:\\n 150\"", again.Do("pref score 0.0", "load SaveLoad", "wait 1.5"));
	}

	[Fact]
	public void LockedLevelsAndPagesWaitForTheirKeys()
	{
		Game game = new Game();
		game.Do("load SaveLoad", "wait 1.5");
		Assert.DoesNotContain("load scene", game.Do("press red_l1_3"));
		Assert.Contains("Label [page] \"1\"", game.Do("press arrow_right", "wait 0.1"));
		game.Do("pref LevelSave2 1", "pref LevelSave3 1");
		Assert.Contains("-- load scene LoadScene3", game.Do("press red_l1_3"));
		game.Do("load SaveLoad", "wait 1.5");
		Assert.Contains("Label [page] \"2\"", game.Do("press arrow_right", "wait 0.1"));
		Assert.Contains("Label [best_hi] \"The Act 2 score: \\n0\"", game.Shown);
		Assert.Contains("Label [page] \"1\"", game.Do("press arrow_left", "wait 0.1"));
	}

	[Fact]
	public void DrawsTheRuneOfTheMedal()
	{
		Game game = new Game();
		Assert.Contains("Button [score_1000] \"\" (yellow)", game.Do("pref UnlockLevel 1.12", "load SaveLoad", "wait 1.5"));
		Assert.Contains("Button [score_1000] \"\" (cyan)", game.Do("pref UnlockLevel 1.11", "load SaveLoad", "wait 1.5"));
		Assert.Contains("Button [score_1000] \"\" (grey)", game.Do("pref UnlockLevel 1.10", "load SaveLoad", "wait 1.5"));
		Assert.DoesNotContain("score_1100] \"\" (", game.Shown);
	}

	[Fact]
	public void TrainingHintsStepOn()
	{
		Game game = new Game("de");
		Assert.Contains("Hier können Sie Levels und Akten bekommen", game.Do("pref train 1", "load SaveLoad", "wait 1.5"));
		Assert.Contains("Laden Sie das erste Level!", game.Do("press finger", "wait 0.1"));
		game.Do("press finger", "wait 0.1");
		Assert.Equal(3, PlayerPrefs.GetInt("train"));
		Assert.Contains("\"Ausgabe:\\n 0\"", game.Shown);
	}

	[Fact]
	public void BackGoesToTheMainMenuWhereAnalyticsStart()
	{
		Game game = new Game("ru");
		Assert.Contains("Google Play Games (stand-in): activated", game.Do("load SaveLoad"));
		Assert.Contains("\"Счет:\\n 0\"", game.Do("wait 1.5"));
		Assert.Contains("Label [label] \"Игрок:\"", game.Shown);
		Assert.Contains("Unity Analytics (stand-in): started", game.Do("press left_menu_back"));
	}
}
