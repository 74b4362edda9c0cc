/*
 * Covers the tutorial's hint sequence in Level0, a prop remark, group pairing in Level2, a timer
 * card in Level10 and ice locks in Level4. Each test starts from a fresh Game and drives it with
 * tap, press, slide and wait commands. It then checks the shown labels and the state of named
 * objects.
 */
using UnityEngine;
using Xunit;

// Job 2 (the tutorial), 5 (ice), 6 (props) and the level families of job 3: groups and timer cards.
public class PlayTests
{
	[Fact]
	public void TheTutorialWalksItsHintsToTheEnd()
	{
		Game game = new Game();
		Assert.Contains("\"Tap the twin runes\"", game.Do("load Level0"));
		// A pair, and then a finger press, each move GameManager0.curCount on by one and bring up
		// the next hint.
		Assert.Contains("Some levels have time limit", game.Do("tap Ta1", "tap Ta1_1", "wait 0.5"));
		Assert.Equal(1, GameManager0.curCount);
		Assert.Contains("Do not exceed", game.Do("press finger", "wait 1"));
		Assert.Equal(2, GameManager0.curCount);
		// The remaining hints must appear in this order, one for each finger press.
		string[] hints = { "Collect the required", "To end the level faster", "To get a silver", "The requirements for the level", "With the Golden rune", "Use gravity" };
		foreach (string hint in hints)
			Assert.Contains(hint, game.Do("press finger"));
		// Camera rotation stays off until the "Look around the room!" hint is dismissed. After
		// that Rot is on and Rot3 is off.
		Assert.False(GameObject.Find("Main Camera").GetComponent<Rot>().enabled);
		Assert.Contains("Look around the room!", game.Do("press finger", "tap Ta2", "tap Ta2_1", "wait 2"));
		Assert.DoesNotContain("Look around the room!", game.Do("press finger", "wait 0.1"));
		Assert.True(GameObject.Find("Main Camera").GetComponent<Rot>().enabled);
		Assert.False(GameObject.Find("Main Camera").GetComponent<Rot3>().enabled);
		Assert.Contains("Good job!", game.Do("tap Ta1", "tap Ta1_1", "wait 2", "tap Ta2", "tap Ta2_1", "wait 2"));
		Assert.Contains("-- load scene SaveLoad", game.Do("press finger", "wait 1"));
	}

	[Fact]
	public void APropSaysARemarkUntilThePointerLeaves()
	{
		Game game = new Game();
		game.Do("load Level0", "tap Simvol");
		Simvol simvol = GameObject.Find("Simvol").GetComponent<Simvol>();
		// Tapping Simvol sets go and shows textShow, which is one of three remarks, one of them
		// empty. Tapping Tumb clears go.
		Assert.True(simvol.go);
		Assert.Contains("Label [label] \"" + simvol.textShow + "\"", game.Shown);
		Assert.Contains(simvol.textShow, new[] { "", "Honestly, I have no idea what it means ^_^", "It seems to me that this symbol is hanging upside down..." });
		game.Do("tap Tumb");
		Assert.False(simvol.go);
	}

	[Fact]
	public void AnyTwoCardsOfAGroupPair()
	{
		Game game = new Game();
		// Ta2 pairs with Ta2_4 and Ta2_3 pairs with Ta2_1, so any two cards of the Ta2 group pair.
		// This gives four of eight cards, and leftmid shows 3/20.
		game.Do("load Level2", "tap Ta2", "tap Ta2_4", "wait 2", "tap Ta2_3", "tap Ta2_1", "wait 2");
		Assert.Contains("Label [leftbot] \"4/8\"", game.Shown);
		Assert.Contains("Label [leftmid] \"3/20\"", game.Shown);
	}

	[Fact]
	public void ATimerCardCostsTenSeconds()
	{
		Game game = new Game();
		game.Do("load Level10", "tap Ta1", "wait 1");
		float before = GameManager10.startTime10;
		// Tapping timer card Ta3 lights it red and takes between 10 and 10.1 seconds off
		// startTime10.
		game.Do("tap Ta3");
		Assert.Equal(Color.red, GameObject.Find("Ta3").light.color);
		Assert.InRange(before - GameManager10.startTime10, 10f, 10.1f);
	}

	[Fact]
	public void IceLocksItsCardsUntilItsShardsAreGone()
	{
		Game game = new Game();
		// While the ice covers Ta3_3, a tap on Ta3_3 hits nothing. A tap on the ice itself counts
		// toward the limit.
		Assert.Contains("the tap on Ta3_3 met nothing", game.Do("load Level4", "tap Ta3_3"));
		Assert.Contains("Label [leftmid] \"1/50\"", game.Do("tap ice_l4"));
		Assert.NotNull(GameObject.Find("ice_1"));
		// At 4.8 seconds the ice has fallen below 0, but Ta3_3's collider stays off while shard
		// ice_1 exists. By 5.1 seconds the shard is gone and Ta3_3 takes a tap.
		game.Do("wait 4.8");
		Assert.True(GameObject.Find("ice_l4").transform.position.y < 0);
		Assert.False(GameObject.Find("Ta3_3").collider.enabled);
		game.Do("wait 0.3");
		Assert.Null(GameObject.Find("ice_1"));
		Assert.Contains("Label [leftmid] \"2/50\"", game.Do("tap Ta3_3"));
	}
}
