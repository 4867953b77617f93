/*
 * Plays the 30-level scene set through Player and Program commands and checks the printed screen
 * text, the static flags General.gameOver and General.gameComplete, ScoreManager.score and
 * PlayerPrefs. Each screen lists the visible panels and labels and says whether the game is
 * running or frozen, so the assertions match substrings of that text.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Expected panel line of the completion screen, spelled exactly as the scene prints its panel
	/// names.
	/// </summary>
	const string Complete = "panels: GameCompletedPanel, GameCompleteTopContainer, GameCompleteRightContaner, GameCompleteLeftContainer, GameCompleteCenterContainer\n";
	const string Over = "panels: GameOverPanel, GameOverTopContainer, GameOverRightContainer, GameOverLeftContainer, GameOverCenterContainer\n";

	// G1
	[Fact]
	public void LevelStartsWithTheSelectedGunAndOnlyTheControlsShown()
	{
		string screen = Player.PlayLevel1(("SelectedGun", 2));
		Assert.Contains("== scene 1: 1 - Tea Cup ==\npanels: ControlsPanel\n", screen);
		Assert.Contains("gun model: Gun3,", screen);
		Assert.DoesNotContain("gun model: Gun1", screen);
	}

	// G2
	[Fact]
	public void CountdownEndsInTimesOverAndTheFrozenGameOverPanel()
	{
		// The clock starts at 1 : 30, so 30 seconds plus 60 more use up all 90 seconds.
		Assert.Contains("label GameTimerText: Timer 1 : 30\n", Player.PlayLevel1());
		Assert.Contains("label GameTimerText: Timer 0 : 59\n", Player.Do("wait 30"));
		string screen = Player.Do("wait 60");
		Assert.Contains("label FailLabel: Time's Over\nlabel GameTimerText: Timer 0 : 0\n", screen);
		Assert.Contains("panels: none\n", screen);
		// Time's Over shows at once, but the game-over panel waits: 2.8 seconds later the game
		// still runs, and by 3.0 seconds the panel is up and the game is frozen.
		Assert.Contains("running", Player.Do("wait 2.8"));
		screen = Player.Do("wait 0.2");
		Assert.Contains(Over, screen);
		Assert.Contains("frozen", screen);
	}

	// G3
	[Fact]
	public void RunningOutOfBulletsEndsTheGame()
	{
		Player.PlayLevel1();
		Assert.Contains("label FailLabel: Ran Out of Bullets!\n", Player.Do("out"));
		Assert.True(General.gameOver);
		// The same 3-second delay applies when the bullets run out, so 3.1 seconds is enough.
		Assert.Contains(Over, Player.Do("wait 3.1"));
	}

	// G4
	[Fact]
	public void ABottleGoesWhenItsHealthRunsOutAndScores()
	{
		Player.PlayLevel1();
		// Level 1 has four bottles. A 50-point hit leaves the first at 50 health and scores
		// nothing; the second hit drops it and adds 10 to both the score and the saved SCORE.
		Assert.Contains("bottles standing: 4\n", Player.Do("hit 50"));
		Assert.Equal(50f, Player.Find<Damage>().BottleHealth);
		Assert.Equal(0, ScoreManager.score);
		Assert.Contains("bottles standing: 3\n", Player.Do("hit 50"));
		Assert.Equal(10, ScoreManager.score);
		Assert.Equal(10, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(1, Damage.Counter);
	}

	// G5
	[Fact]
	public void DestroyingTheLastBottleCompletesTheLevel()
	{
		Player.PlayLevel1();
		// Four 100-point hits knock down all four bottles. After 1.9 seconds neither the
		// completion panel nor the Level02 unlock has happened; 0.2 seconds later both have.
		string screen = Player.Do("hit 100", "hit 100", "hit 100", "hit 100", "wait 1.9");
		Assert.Contains("panels: none\n", screen);
		Assert.Equal(0, PlayerPrefs.GetInt("Level02"));
		screen = Player.Do("wait 0.2");
		Assert.Contains(Complete, screen);
		// ScoreText 40 is four bottles at 10 each.
		Assert.Contains("label RemainingTimeText: 1 : 30\nlabel ScoreText: 40\n", screen);
		Assert.Contains("frozen", screen);
		Assert.Equal(1, PlayerPrefs.GetInt("Level02"));
	}

	// Every level completes exactly when the bottles that LevelsScript counts for its scene name are
	// down, and unlocks the next level; the last unlocks nothing past Level30.
	[Fact]
	public void EachLevelCompletesWithItsCountedBottlesAndUnlocksOnlyTheNext()
	{
		Scenes.Register(false);
		for (int level = 1; level <= 30; level++)
		{
			Engine.Boot(level);
			Engine.Frame();
			// Hits until one Damage remains, so the last hit alone must set gameComplete. The
			// level name labels a failing assertion.
			while (Program.Find<Damage>().Count() > 1)
			{
				Program.Command("hit 100");
			}
			Assert.False(General.gameComplete, Application.loadedLevelName);
			Program.Command("hit 100");
			Assert.True(General.gameComplete, Application.loadedLevelName);
			Program.Command("wait 2.1");
			// Scans keys 1 to 60 so that any stray unlock would show. Expecting only level+1
			// requires each boot to start without the unlock keys of earlier levels, and level 30
			// must unlock none.
			int[] unlocked = Enumerable.Range(1, 60).Where(n => PlayerPrefs.HasKey("Level" + n.ToString("00"))).ToArray();
			Assert.Equal(level < 30 ? new[] { level + 1 } : new int[0], unlocked);
		}
	}

	// G6, and the timer stops while the game is paused.
	[Fact]
	public void PauseFreezesTheGameAndTheTimerUntilResumed()
	{
		Player.PlayLevel1();
		string screen = Player.Do("PauseGameButton");
		Assert.Contains("panels: PauseGamePanel, PauseTopContainer, PauseRightContainer, PauseLeftContainer\n", screen);
		Assert.Contains("frozen", screen);
		// 100 seconds is longer than the whole 90-second clock, yet while paused the clock stays
		// at 1 : 30.
		screen = Player.Do("wait 100");
		Assert.Contains("label GameTimerText: Timer 1 : 30\n", screen);
		Assert.DoesNotContain("Time's Over", screen);
		screen = Player.Do("ResumeGameButton");
		Assert.Contains("panels: ControlsPanel\n", screen);
		Assert.Contains("running", screen);
	}

	// G7
	[Fact]
	public void EscapeAsksBeforeQuittingTheGame()
	{
		Player.PlayLevel1();
		string screen = Player.Do("Escape");
		Assert.Contains("panels: ControlsPanel, QuitGamePanel, QuitTopPanel, QuitBottomPanel\n", screen);
		Assert.Contains("frozen", screen);
		screen = Player.Do("QuitGameNo");
		Assert.Contains("panels: ControlsPanel\n", screen);
		Assert.Contains("running", screen);
		Assert.Contains("the game quit", Player.Do("Escape", "QuitGameYes"));
	}

	// G8
	[Fact]
	public void LevelButtonsRestartGoOnOrGoBackToTheMenu()
	{
		Player.PlayLevel1();
		// Restart reloads scene 1 with all four bottles back. The menu button goes through scene
		// 31, Loading, and reaches Home about 3 seconds later.
		Assert.Contains("== scene 1: 1 - Tea Cup ==", Player.Do("hit 100", "Restartlevelbutton"));
		Assert.Equal(4, Program.Find<Damage>().Count());
		Assert.Contains("== scene 2: 1 - Swing ==", Player.Do("NextLevelButton"));
		Assert.Contains("== scene 31: Loading ==", Player.Do("MainMenuButton"));
		Assert.Contains("== scene 0: Home ==", Player.Do("wait 3.1"));
	}
}
