/*
 * Tests that drive the home menu and the scenes it opens. Each test starts a run through Player,
 * presses buttons by their handler names or types Program's other commands, and checks the text
 * that Program.Screen returns. Engine's scenes, PlayerPrefs and static fields stay shared across a
 * run, so every test starts a fresh run before it presses anything. Frame timings come from
 * Engine.frameTime, which is 60 frames a second.
 */
using UnityEngine;
using Xunit;

public class HomeTests
{
	/// <summary>
	/// The expected panel line for level page n, ending in a newline so that Contains matches the
	/// whole line and not a prefix of a longer one.
	/// </summary>
	static string Page(int n)
	{
		return "MainMenuPanel, LevelsPanel" + n + ", LevelBackgroundPanel" + n + ", LevelsRightPanel" + n + ", LevelsBottomPanel" + n + "\n";
	}

	// H1
	[Fact]
	public void MenuOpensOnTheMainPanelWithTheSavedScoreAndVolume()
	{
		// The pairs are saved values that the run starts with; the SCORE checks in the store tests
		// show they are read back through PlayerPrefs.
		string screen = Player.Start(false, ("SCORE", 120));
		Assert.Contains("panels: MainMenuPanel\n", screen);
		Assert.Contains("label ScoreLabel: Score Earned: 120\n", screen);
		Assert.DoesNotContain("gun model", screen);
		Assert.Equal(0.75f, AudioListener.volume);
		// "SoundSlider 0.3" drags a slider only while it is showing, so the settings panel must
		// open first. The value is clamped to 0..1 and printed in invariant culture as "volume
		// 0.3,".
		Assert.Contains("volume 0.3,", Player.Do("SettingsButton", "SoundSlider 0.3"));
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("VOLUME"));
		Assert.Contains("volume 0.3,", Player.Do("CreditsButton", "OnTweenFinished"));
		Assert.Equal(0.3f, Player.Find<HomeScript>().SoundSlider.value);
	}

	// H2
	[Fact]
	public void LevelPagesMoveBetweenOneAndThreeAndBackToTheMainPanel()
	{
		Player.Start();
		Assert.Contains("panels: " + Page(1), Player.Do("PlayButton"));
		Assert.Contains("panels: " + Page(2), Player.Do("NextLevelPanel1"));
		Assert.Contains("panels: " + Page(3), Player.Do("NextLevelPanel2"));
		Assert.Contains("panels: " + Page(2), Player.Do("PreviousLevelPanel2"));
		Assert.Contains("panels: " + Page(1), Player.Do("PreviousLevelPanel1"));
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("BackFromLevelsPanel1"));
		// Every page's back button returns to the main panel, whichever page it was pressed on.
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("PlayButton", "NextLevelPanel1", "BackFromLevelsPanel2"));
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("PlayButton", "NextLevelPanel1", "NextLevelPanel2", "BackFromLevelsPanel3"));
	}

	// H3
	[Fact]
	public void UnlockedLevelsHideTheirLocks()
	{
		// Ranges joins consecutive lock sprites. The expected line lacks lock5 and lock30, which
		// matches the two saved level keys; lock2-4 and lock6-29 remain.
		Assert.Contains("sprites: previousButton, nextButton, lock2-4, lock6-29\n", Player.Start(false, ("Level05", 1), ("Level30", 1)));
	}

	// H4
	[Fact]
	public void PickingALevelLoadsTheLoadingScreen()
	{
		Player.Start(false, ("Level05", 1));
		Assert.Contains("== scene 31: Loading ==", Player.Do("SelectLevel1"));
		Assert.Equal(1, HomeScript.levelToLoad);
		Player.Start(false, ("Level05", 1));
		Assert.Contains("== scene 31: Loading ==", Player.Do("SelectLevel5"));
		Assert.Equal(5, HomeScript.levelToLoad);
	}

	[Fact]
	public void ALockedLevelLoadsNothing()
	{
		Player.Start(false, ("Level05", 1));
		// Zero is stored first, so a locked pick that did set a level would show up as a changed
		// value.
		HomeScript.levelToLoad = 0;
		// "wait 3.1" rounds to 186 frames, which is longer than the loading delay, yet the run is
		// still expected to stay in scene 0.
		Assert.Contains("== scene 0: Home ==", Player.Do("SelectLevel2", "SelectLevel30", "wait 3.1"));
		Assert.Equal(0, HomeScript.levelToLoad);
	}

	// L1
	[Fact]
	public void LoadingOpensThePickedLevelAfterThreeSeconds()
	{
		Player.Start();
		// 2.9 s is 174 frames, short of the 180 frames in three seconds. The extra 0.2 s brings
		// the total to 186 frames, past the delay.
		Assert.Contains("== scene 31: Loading ==", Player.Do("SelectLevel1", "wait 2.9"));
		Assert.Contains("== scene 1: 1 - Tea Cup ==", Player.Do("wait 0.2"));
	}

	// H5
	[Fact]
	public void StoreWalksTheThreeGunsAndSelectsAnOwnedOne()
	{
		Player.Start();
		string screen = Player.Do("StoreButton");
		Assert.Contains("panels: StorePanel, MainMenuPanel\n", screen);
		Assert.Contains("label unlockGunText: Select\nlabel GunName: Pistol\n", screen);
		Assert.Contains("gun model: Gun1,", screen);
		screen = Player.Do("NextButton");
		Assert.Contains("label unlockGunText: Unlock\nlabel GunName: Smith & Wesson Model 986 2.5 Barrel\nlabel GunCost: Cost: 500 Score\n", screen);
		Assert.Contains("gun model: Gun2,", screen);
		screen = Player.Do("NextButton");
		Assert.Contains("label GunName: 9mm Automatic Pistol\nlabel GunCost: Cost: 750 Score\n", screen);
		Assert.Contains("gun model: Gun3,", screen);
		// Two Previous presses go from Gun3 back to Gun1, the owned pistol, so Select closes the
		// store. No "gun model" line means no Gun object is active.
		screen = Player.Do("PreviousButton", "PreviousButton", "SelectGunButton");
		Assert.Contains("panels: MainMenuPanel\n", screen);
		Assert.DoesNotContain("gun model", screen);
		Assert.True(PlayerPrefs.HasKey("SelectedGun"));
		screen = Player.Do("StoreButton", "BackFromStore");
		Assert.Contains("panels: MainMenuPanel\n", screen);
		Assert.DoesNotContain("gun model", screen);
	}

	[Fact]
	public void ABoughtGunIsSelectedOnlyOnTheNextPress()
	{
		Player.Start(false, ("SCORE", 600));
		string screen = Player.Do("StoreButton", "NextButton", "SelectGunButton");
		// The expected 100 is 600 less Gun2's cost of 500.
		Assert.Equal(100, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(1, PlayerPrefs.GetInt("GUN2"));
		Assert.False(PlayerPrefs.HasKey("SelectedGun"));
		Assert.Contains("panels: StorePanel, MainMenuPanel\n", screen);
		Assert.Contains("label unlockGunText: Select\n", screen);
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("SelectGunButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedGun"));
	}

	[Fact]
	public void BuyingWithTooLittleScoreChangesNothingAndTheErrorHidesAfterTwoSeconds()
	{
		Player.Start(false, ("SCORE", 600));
		// Gun3 costs 750, which is more than the 600 saved, so the score and the GUN3 key stay as
		// they were.
		string screen = Player.Do("StoreButton", "NextButton", "NextButton", "SelectGunButton");
		Assert.Contains("label errorText: Not Enough Score..\n", screen);
		Assert.Contains("panels: StorePanel, MainMenuPanel\n", screen);
		Assert.Equal(600, PlayerPrefs.GetInt("SCORE"));
		Assert.False(PlayerPrefs.HasKey("GUN3"));
		Assert.Contains("label errorText", Player.Do("wait 1.9"));
		// 1.9 s is 114 frames and still shows the error. The extra 0.2 s makes 126 frames, past
		// the 120 frames in two seconds.
		Assert.DoesNotContain("label errorText", Player.Do("wait 0.2"));
	}

	// H6
	[Fact]
	public void SettingsSetTheQualityLevel()
	{
		Player.Start();
		Assert.Contains("panels: MainMenuPanel, SettingsPanel\n", Player.Do("SettingsButton"));
		Assert.Contains("quality 5", Player.Do("HighQualityButton"));
		Assert.Contains("quality 2", Player.Do("MediumQualityButton"));
		Assert.Contains("quality 0", Player.Do("LowQualityButton"));
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("CloseSettingsButton"));
	}

	// H7
	[Fact]
	public void CreditsAndAddressesOpen()
	{
		Player.Start();
		Assert.Contains("opened: https://play.google.com/store/apps/details?id=com.example.shootergame\n", Player.Do("RateUsButton"));
		Assert.Contains("opened: https://play.google.com/store/apps/dev?id=0000000000000000000\n", Player.Do("MoreButton"));
		Assert.Contains("opened: https://privacy.example/privacy-policy/\n", Player.Do("PrivacyPolicyButton"));
		Assert.Contains("== scene 32: Credits ==", Player.Do("CreditsButton"));
	}

	// H8
	[Fact]
	public void ExitAsksBeforeQuitting()
	{
		Player.Start();
		Assert.Contains("panels: MainMenuPanel, QuitPanel, QuitBackGround\n", Player.Do("ExitButton"));
		Assert.Contains("panels: MainMenuPanel\n", Player.Do("NoButton"));
		Assert.False(Engine.quit);
		Assert.Contains("the game quit", Player.Do("ExitButton", "YesButton"));
	}

	// C1
	[Fact]
	public void CreditsPlayMusicAndGoBackToTheMenu()
	{
		Player.Start();
		Assert.Contains("music playing", Player.Do("CreditsButton"));
		Assert.Contains("== scene 0: Home ==", Player.Do("Escape"));
		// A finished tween also returns from the credits, as Escape does.
		Assert.Contains("== scene 0: Home ==", Player.Do("CreditsButton", "wait 1", "OnTweenFinished"));
	}

	// R1
	[Fact]
	public void StoreGunModelTurnsADegreeAFrame()
	{
		Player.Start();
		Assert.Contains("gun model: Gun1, turned to 359°", Player.Do("StoreButton"));
		// The first store frame turns the model from 0 to 359. "wait 1" runs 60 frames at a degree
		// each: 359 − 60 = 299.
		Assert.Contains("gun model: Gun1, turned to 299°", Player.Do("wait 1"));
	}
}
