/*
 * Checks card scripts across several levels. Taps must be counted by the right level's manager,
 * and a card's script must be removed once the card is knocked down or paired. Only the tapped
 * card's Animator may stop, twin cards must light green, and Level9 cards must open. Knocks are
 * simulated by sending OnCollisionEnter with a null argument through Runtime.SendMessage.
 */
using UnityEngine;
using Xunit;

// The slips mended in the cards' scripts: each fails without its mend.
public class SlipTests
{
	[Fact]
	public void ALevelTwoCardCountsItsTapInLevelTwo()
	{
		Game game = new Game();
		// A Level2 card tap must raise ClickCount2 and leave ClickCount3 at zero.
		game.Do("load Level2", "tap Ta2_1");
		Assert.Equal(1, GameManager2.ClickCount2);
		Assert.Equal(0, GameManager3.ClickCount3);
	}

	[Theory]
	[InlineData("Level3", "Ta1 open1_l3,Ta1_1 open1_1_l3,Ta1_2 open1_2_l3,Ta1_3 open1_3_l3,Ta2 open2_l3,Ta2_1 open2_1_l3,Ta5 open5_l3,Ta5_1 open5_1_l3")]
	[InlineData("Level9", "Ta1_1 open1_1_l9,Ta1_2 open1_2_l9,Ta1_3 open1_3_l9,Ta2 open2_l9,Ta2_1 open2_1_l9")]
	[InlineData("Level6", "Ta3_1 open3_1_l6")]
	public void AKnockedDownCardLosesItsScript(string level, string cards)
	{
		Game game = new Game();
		game.Do("load " + level);
		// Each entry is "card script": the first word names the object, and the second names the
		// component that must be gone after the knock.
		foreach (string card in cards.Split(','))
			Runtime.SendMessage(GameObject.Find(card.Split(' ')[0]), "OnCollisionEnter", new object[] { null });
		game.Do("wait 0.1");
		foreach (string card in cards.Split(','))
		{
			GameObject go = GameObject.Find(card.Split(' ')[0]);
			// The entry is passed as the assertion message, so a failing row names its card.
			Assert.True(go.rigidbody.useGravity, card);
			Assert.Null(go.GetComponent(card.Split(' ')[1]));
		}
	}

	[Fact]
	public void APairedCardLosesItsScript()
	{
		Game game = new Game();
		// Ta6 is tapped only after the ice is tapped and 5.2 seconds have passed, which the ice
		// test shows is enough for its shard to clear.
		game.Do("load Level4", "tap ice_l4", "wait 5.2", "tap Ta6", "tap Ta6_2", "wait 0.1");
		Assert.Null(GameObject.Find("Ta6").GetComponent("open6_l4"));
		game = new Game();
		game.Do("load Level11", "tap Ta6_1", "tap Ta6", "wait 0.1");
		Assert.Null(GameObject.Find("Ta6_1").GetComponent("open6_1_l11"));
		Assert.Null(GameObject.Find("Ta6").GetComponent("open6_l11"));
	}

	[Fact]
	public void AGroupCardStopsItsOwnAnimator()
	{
		Game game = new Game();
		// Pairing Ta2_1 with Ta2_2 must disable only Ta2_1's Animator and leave Ta2's running.
		game.Do("load Level7", "tap Ta2_1", "tap Ta2_2", "wait 0.1");
		Assert.False(GameObject.Find("Ta2_1").GetComponent<Animator>().enabled);
		Assert.True(GameObject.Find("Ta2").GetComponent<Animator>().enabled);
	}

	[Theory]
	[InlineData("Level3")]
	[InlineData("Level9")]
	public void TheTwinOfAPairLightsGreen(string level)
	{
		Game game = new Game();
		// Once Ta5 and Ta5_1 are paired, the twin Ta5_1 glows green and gets gravity.
		game.Do("load " + level, "tap Ta5", "tap Ta5_1");
		Assert.Equal(Color.green, GameObject.Find("Ta5_1").light.color);
		Assert.True(GameObject.Find("Ta5_1").rigidbody.useGravity);
	}

	[Fact]
	public void LevelNineCardsOpen()
	{
		Game game = new Game();
		// After one pair in Level9, leftbot shows two of 22 cards. Tapping Ta4 and then Ta2 makes
		// no pair, so Ta4 plays its close animation.
		Assert.Contains("Label [leftbot] \"2/22\"", game.Do("load Level9", "tap Ta1", "tap Ta1_1", "wait 2"));
		Assert.Contains("-- animation Card_close on Ta4", game.Do("tap Ta4", "tap Ta2"));
	}
}
