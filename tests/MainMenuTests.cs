/*
 * Boots the 60-level menu through Player.Start(true), which boots scene 0 and then applies the
 * given saved values. Each test checks which panels, labels and sprites show, which scene a button
 * loads and what the buttons save.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	// M1
	[Fact]
	public void MenuOpensOnTheMainPanelAndEscapeAsksBeforeQuitting()
	{
		// The saved SCORE of 55 is what the Points label shows.
		string screen = Player.Start(true, ("SCORE", 55));
		Assert.Contains("panels: MainPanel\n", screen);
		Assert.Contains("label Points: Total Points Earned: 55\n", screen);
		Assert.Contains("panels: MainPanel, QuitPanel\n", Player.Do("Escape"));
		Assert.Contains("panels: MainPanel\n", Player.Do("QuitGameNoButton"));
		Assert.Contains("the game quit", Player.Do("QuitGameYesButton"));
	}

	// M2
	[Fact]
	public void LevelPagesMoveBetweenOneAndSixAndBackToTheMainPanel()
	{
		Player.Start(true);
		Assert.Contains("panels: LevelsPanel1\n", Player.Do("Play"));
		// Next is pressed from pages 1 to 5 and Previous from pages 6 to 2, each moving exactly
		// one page.
		for (int page = 1; page <= 5; page++)
		{
			Assert.Contains("panels: LevelsPanel" + (page + 1) + "\n", Player.Do("NextLevelPanel" + page));
		}
		for (int page = 6; page >= 2; page--)
		{
			Assert.Contains("panels: LevelsPanel" + (page - 1) + "\n", Player.Do("PreviousLevelPanel" + page));
		}
		// To reach page N's own back button, the test opens the level panels and steps forward N-1
		// times.
		for (int page = 1; page <= 6; page++)
		{
			Player.Do("Play");
			for (int next = 1; next < page; next++)
			{
				Player.Do("NextLevelPanel" + next);
			}
			Assert.Contains("panels: MainPanel\n", Player.Do("BackToMainMenuFromLevelPanel" + page));
		}
	}

	// M3, K1: each unlocked level shows its Half and turns the one before it Full, in ascending order;
	// finishing level 1 unlocks level 2 on both.
	[Fact]
	public void LevelMapsShowLocksHalvesAndFullsFromTheSavedLevels()
	{
		// With Level02 to Level04 saved, levels are marked in ascending order. Level 2 goes Half;
		// 3 goes Half and turns 2 Full; 4 goes Half and turns 3 Full. That leaves Full2-3, Half4
		// and locks on 5 to 60, and the map sprites repeat the same marks.
		string screen = Player.Start(true, ("Level02", 1), ("Level03", 1), ("Level04", 1));
		Assert.Contains("sprites: lock5-60, Half4, Full2-3, previousButton, nextButton, map lock5-60, map Half4, map Full2-3\n", screen);
		Player.Start(true);
		// Plays level 1 from this menu: the loading wait, four bottles down, 2.1 seconds for the
		// completion panel that saves Level02, then back to the menu through loading.
		screen = Player.Do("SelectLevel1", "wait 3.1", "hit 100", "hit 100", "hit 100", "hit 100", "wait 2.1", "MainMenuButton", "wait 3.1");
		Assert.Contains("sprites: lock3-60, Half2, previousButton, nextButton, map lock3-60, map Half2\n", screen);
	}

	// M4
	[Fact]
	public void APickedLevelIsTheOneTheLoadingScreenOpens()
	{
		Player.Start(true, ("Level02", 1));
		// A level with no saved unlock keeps the menu open. In this 60-level set Loading is scene
		// 61, and level 1 opens with nothing saved.
		Assert.Contains("== scene 0: Main Menu ==", Player.Do("SelectLevel5"));
		Assert.Contains("== scene 61: Loading ==", Player.Do("SelectLevel2"));
		Assert.Contains("== scene 2: 1 - Swing ==", Player.Do("wait 3.1"));
		Player.Start(true);
		Assert.Contains("== scene 61: Loading ==", Player.Do("SelectLevel1"));
		Assert.Contains("== scene 1: 1 - Tea Cup ==", Player.Do("wait 3.1"));
	}

	// M5
	[Fact]
	public void StoreSellsTheSecondGunForSevenHundredFiftyPoints()
	{
		// 700 points is below the 750 cost, so the purchase shows an error and leaves SCORE at
		// 700. With 800 points it deducts 750, leaving 50, and saves GUN2.
		Player.Start(true, ("SCORE", 700));
		string screen = Player.Do("Store", "NextButton", "SelectGunButton");
		Assert.Contains("label unlockGunText: Unlock\nlabel GunName: Smith & Wesson Model 986 2.5 Barrel\nlabel GunCost: Cost: 750 Points\nlabel errorText: Not Enough Money..\n", screen);
		Assert.Equal(700, PlayerPrefs.GetInt("SCORE"));
		Assert.Contains("panels: MainPanel\n", Player.Do("BackFromStore"));
		Player.Start(true, ("SCORE", 800));
		screen = Player.Do("Store", "NextButton", "SelectGunButton");
		Assert.Contains("panels: GunSeletionPanel\n", screen);
		Assert.Equal(50, PlayerPrefs.GetInt("SCORE"));
		Assert.Equal(1, PlayerPrefs.GetInt("GUN2"));
		// Pressing the button again on the bought gun selects it and returns to the main panel.
		Assert.Contains("panels: MainPanel\n", Player.Do("SelectGunButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedGun"));
	}

	// M6
	[Fact]
	public void AddressesOpen()
	{
		Player.Start(true);
		Assert.Contains("opened: https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en\n", Player.Do("MoreGamesButton"));
		Assert.Contains("opened: https://play.google.com/store/apps/details?id=com.example.modern.bottle.shoot.adventure\n", Player.Do("RateUSButton"));
		Assert.Contains("opened: https://privacy.example/privacy-policy/\n", Player.Do("PrivacyPolicy"));
	}
}
