/*
 * Runs a level-based game's main menu. It fades UI panels in and out through their TweenAlpha
 * components, reveals level buttons from saved unlock flags, and runs a two-gun store paid for
 * from a saved score. Update redraws from PlayerPrefs every frame, so the lock, Half and Full
 * sprites, the points label and the store labels follow the stored keys rather than button events.
 * Button handlers change only state (GunCounter, PlayerPrefs keys, tweens), and Update turns that
 * state into visible text and sprites on the next frame. Level buttons store the chosen level
 * number in a static and then load one shared scene.
 */
using UnityEngine;

/// <summary>
/// Every sprite, label, panel and gun object below is a public field assigned in the scene, and the
/// method that uses one throws if it is left unassigned.
/// </summary>
public class MainMenuScript : MonoBehaviour 
{
	/// <summary>
	/// Lock sprites for levels 2 to 60. Level 1 has none because it can always be played. A lock is
	/// hidden once the matching key, "Level02" to "Level60", is 1.
	/// </summary>
	public UISprite lock2;
	public UISprite lock3;
	public UISprite lock4;
	public UISprite lock5;
	public UISprite lock6;
	public UISprite lock7;
	public UISprite lock8;
	public UISprite lock9;
	public UISprite lock10;
	public UISprite lock11;
	public UISprite lock12;
	public UISprite lock13;
	public UISprite lock14;
	public UISprite lock15;
	public UISprite lock16;
	public UISprite lock17;
	public UISprite lock18;
	public UISprite lock19;
	public UISprite lock20;
	public UISprite lock21;
	public UISprite lock22;
	public UISprite lock23;
	public UISprite lock24;
	public UISprite lock25;
	public UISprite lock26;
	public UISprite lock27;
	public UISprite lock28;
	public UISprite lock29;
	public UISprite lock30;
	public UISprite lock31;
	public UISprite lock32;
	public UISprite lock33;
	public UISprite lock34;
	public UISprite lock35;
	public UISprite lock36;
	public UISprite lock37;
	public UISprite lock38;
	public UISprite lock39;
	public UISprite lock40;
	public UISprite lock41;
	public UISprite lock42;
	public UISprite lock43;
	public UISprite lock44;
	public UISprite lock45;
	public UISprite lock46;
	public UISprite lock47;
	public UISprite lock48;
	public UISprite lock49;
	public UISprite lock50;
	public UISprite lock51;
	public UISprite lock52;
	public UISprite lock53;
	public UISprite lock54;
	public UISprite lock55;
	public UISprite lock56;
	public UISprite lock57;
	public UISprite lock58;
	public UISprite lock59;
	public UISprite lock60;

	/// <summary>
	/// HalfN is shown once LevelN is unlocked and hidden again once Level(N+1) is unlocked, so it
	/// marks the furthest unlocked level. Example: with Level02 to Level05 set to 1, only Half5
	/// ends at alpha 1. This class turns Half60 on but never off.
	/// </summary>
	public UISprite Half2;
	public UISprite Half3;
	public UISprite Half4;
	public UISprite Half5;
	public UISprite Half6;
	public UISprite Half7;
	public UISprite Half8;
	public UISprite Half9;
	public UISprite Half10;
	public UISprite Half11;
	public UISprite Half12;
	public UISprite Half13;
	public UISprite Half14;
	public UISprite Half15;
	public UISprite Half16;
	public UISprite Half17;
	public UISprite Half18;
	public UISprite Half19;
	public UISprite Half20;
	public UISprite Half21;
	public UISprite Half22;
	public UISprite Half23;
	public UISprite Half24;
	public UISprite Half25;
	public UISprite Half26;
	public UISprite Half27;
	public UISprite Half28;
	public UISprite Half29;
	public UISprite Half30;
	public UISprite Half31;
	public UISprite Half32;
	public UISprite Half33;
	public UISprite Half34;
	public UISprite Half35;
	public UISprite Half36;
	public UISprite Half37;
	public UISprite Half38;
	public UISprite Half39;
	public UISprite Half40;
	public UISprite Half41;
	public UISprite Half42;
	public UISprite Half43;
	public UISprite Half44;
	public UISprite Half45;
	public UISprite Half46;
	public UISprite Half47;
	public UISprite Half48;
	public UISprite Half49;
	public UISprite Half50;
	public UISprite Half51;
	public UISprite Half52;
	public UISprite Half53;
	public UISprite Half54;
	public UISprite Half55;
	public UISprite Half56;
	public UISprite Half57;
	public UISprite Half58;
	public UISprite Half59;
	public UISprite Half60;

	/// <summary>
	/// FullN is shown once Level(N+1) is unlocked, marking a level that has been passed. This class
	/// sets only Full2 to Full59, so Full60 is never shown from here.
	/// </summary>
	public UISprite Full2;
	public UISprite Full3;
	public UISprite Full4;
	public UISprite Full5;
	public UISprite Full6;
	public UISprite Full7;
	public UISprite Full8;
	public UISprite Full9;
	public UISprite Full10;
	public UISprite Full11;
	public UISprite Full12;
	public UISprite Full13;
	public UISprite Full14;
	public UISprite Full15;
	public UISprite Full16;
	public UISprite Full17;
	public UISprite Full18;
	public UISprite Full19;
	public UISprite Full20;
	public UISprite Full21;
	public UISprite Full22;
	public UISprite Full23;
	public UISprite Full24;
	public UISprite Full25;
	public UISprite Full26;
	public UISprite Full27;
	public UISprite Full28;
	public UISprite Full29;
	public UISprite Full30;
	public UISprite Full31;
	public UISprite Full32;
	public UISprite Full33;
	public UISprite Full34;
	public UISprite Full35;
	public UISprite Full36;
	public UISprite Full37;
	public UISprite Full38;
	public UISprite Full39;
	public UISprite Full40;
	public UISprite Full41;
	public UISprite Full42;
	public UISprite Full43;
	public UISprite Full44;
	public UISprite Full45;
	public UISprite Full46;
	public UISprite Full47;
	public UISprite Full48;
	public UISprite Full49;
	public UISprite Full50;
	public UISprite Full51;
	public UISprite Full52;
	public UISprite Full53;
	public UISprite Full54;
	public UISprite Full55;
	public UISprite Full56;
	public UISprite Full57;
	public UISprite Full58;
	public UISprite Full59;
	public UISprite Full60;

	public UISprite previousButton;
	public UISprite nextButton;
	/// <summary>
	/// Its text also holds store state: SelectGunButton compares it with "Unlock" to decide between
	/// buying and selecting.
	/// </summary>
	public UILabel unlockGunText;
	public UILabel GunName;
	public UILabel GunCost;
	/// <summary>
	/// Position in the store's gun carousel: 0 is the pistol and 1 the second gun. The value 100 is
	/// out of range on purpose, so neither store block in Update runs while the store is closed.
	/// NextButton and PreviousButton keep it between 0 and 1.
	/// </summary>
	public int GunCounter;
	/// <summary>
	/// Static, so it lasts across scene loads. The select paths also write it to the "SelectedGun"
	/// key, while the buying path sets only this static.
	/// </summary>
	public static int SelectedGun;
	public UILabel errorText;
	/// <summary>
	/// Seconds left before errorText is hidden. Update counts it down only while errorText is
	/// enabled and resets it to 2 when it runs out, so each message stays for about two seconds.
	/// </summary>
	float errortimer=2.0f;

	/// <summary>
	/// Preview models for the store: Gun1 goes with GunCounter 0 and Gun2 with 1. This class only
	/// ever switches Gun3 off.
	/// </summary>
	public GameObject Gun1;
	public GameObject Gun2;
	public GameObject Gun3;

	/// <summary>
	/// Copy of the saved "SCORE" value, read once in Start. SelectGunButton checks and spends from
	/// this copy and writes the result back to the key.
	/// </summary>
	public int Point;

	/// <summary>
	/// In this class PlayForward on a panel's TweenAlpha is used to show it and PlayReverse to hide
	/// it. The level list is split across six pages, LevelsPanel1 to LevelsPanel6.
	/// </summary>
	public UIPanel MainPanel;
	public UIPanel GunSeletionPanel;
	public UIPanel LevelsPanel1;
	public UIPanel LevelsPanel2;
	public UIPanel LevelsPanel3;
	public UIPanel LevelsPanel4;
	public UIPanel LevelsPanel5;
	public UIPanel LevelsPanel6;
	public UIPanel QuitPanel;

	public UILabel Points;

	/// <summary>
	/// HomeScript.levelToLoad under this menu's name: static, so the value set before
	/// Application.LoadLevel is still there in the loading screen, which opens it.
	/// </summary>
	public static int leveltoLoad { get { return HomeScript.levelToLoad; } set { HomeScript.levelToLoad = value; } }

	/// <summary>
	/// Sets the opening state: only the main panel tweens in and every other panel tweens out.
	/// GunCounter 100, with all gun models off, keeps the store view inactive until Store is
	/// pressed.
	/// </summary>
	void Start () 
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
		GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
		QuitPanel.GetComponent<TweenAlpha>().PlayReverse();
		// A missing "SCORE" key reads as 0, so a new player starts with no points to spend.
		Point=PlayerPrefs.GetInt("SCORE");
		GunCounter=100;
		Gun1.SetActive(false);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
	}

	void Update ()
	{
		// Read straight from PlayerPrefs every frame rather than from Point, so the label shows
		// whatever was last saved.
		Points.text="Total Points Earned: "+PlayerPrefs.GetInt("SCORE");

		// GetKey is true on every frame the key is held, so PlayForward is called again each of
		// those frames. Only QuitGameNoButton hides the panel again.
		if(Input.GetKey(KeyCode.Escape))
		{
			QuitPanel.GetComponent<TweenAlpha>().PlayForward();
		}

		// These blocks must stay in ascending order. Each unlocked level shows its own Half and
		// turns the previous level's Half into Full, so every block overrides part of the one
		// before it. Example: with Level02, Level03 and Level04 set to 1, levels 2 and 3 end up Full
		// and level 4 Half. A missing key reads as 0 and leaves that lock showing.
		if(PlayerPrefs.GetInt("Level02")==1)
		{
			lock2.alpha=0;
			Half2.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level03")==1)
		{
			lock3.alpha=0;
			Half3.alpha=1;
			Half2.alpha=0;
			Full2.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level04")==1)
		{
			lock4.alpha=0;
			Half4.alpha=1;
			Half3.alpha=0;
			Full3.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level05")==1)
		{
			lock5.alpha=0;
			Half5.alpha=1;
			Half4.alpha=0;
			Full4.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level06")==1)
		{
			lock6.alpha=0;
			Half6.alpha=1;
			Half5.alpha=0;
			Full5.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level07")==1)
		{
			lock7.alpha=0;
			Half7.alpha=1;
			Half6.alpha=0;
			Full6.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level08")==1)
		{
			lock8.alpha=0;
			Half8.alpha=1;
			Half7.alpha=0;
			Full7.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level09")==1)
		{
			lock9.alpha=0;
			Half9.alpha=1;
			Half8.alpha=0;
			Full8.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level10")==1)
		{
			lock10.alpha=0;
			Half10.alpha=1;
			Half9.alpha=0;
			Full9.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level11")==1)
		{
			lock11.alpha=0;
			Half11.alpha=1;
			Half10.alpha=0;
			Full10.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level12")==1)
		{
			lock12.alpha=0;
			Half12.alpha=1;
			Half11.alpha=0;
			Full11.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level13")==1)
		{
			lock13.alpha=0;
			Half13.alpha=1;
			Half12.alpha=0;
			Full12.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level14")==1)
		{
			lock14.alpha=0;
			Half14.alpha=1;
			Half13.alpha=0;
			Full13.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level15")==1)
		{
			lock15.alpha=0;
			Half15.alpha=1;
			Half14.alpha=0;
			Full14.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level16")==1)
		{
			lock16.alpha=0;
			Half16.alpha=1;
			Half15.alpha=0;
			Full15.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level17")==1)
		{
			lock17.alpha=0;
			Half17.alpha=1;
			Half16.alpha=0;
			Full16.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level18")==1)
		{
			lock18.alpha=0;
			Half18.alpha=1;
			Half17.alpha=0;
			Full17.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level19")==1)
		{
			lock19.alpha=0;
			Half19.alpha=1;
			Half18.alpha=0;
			Full18.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level20")==1)
		{
			lock20.alpha=0;
			Half20.alpha=1;
			Half19.alpha=0;
			Full19.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level21")==1)
		{
			lock21.alpha=0;
			Half21.alpha=1;
			Half20.alpha=0;
			Full20.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level22")==1)
		{
			lock22.alpha=0;
			Half22.alpha=1;
			Half21.alpha=0;
			Full21.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level23")==1)
		{
			lock23.alpha=0;
			Half23.alpha=1;
			Half22.alpha=0;
			Full22.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level24")==1)
		{
			lock24.alpha=0;
			Half24.alpha=1;
			Half23.alpha=0;
			Full23.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level25")==1)
		{
			lock25.alpha=0;
			Half25.alpha=1;
			Half24.alpha=0;
			Full24.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level26")==1)
		{
			lock26.alpha=0;
			Half26.alpha=1;
			Half25.alpha=0;
			Full25.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level27")==1)
		{
			lock27.alpha=0;
			Half27.alpha=1;
			Half26.alpha=0;
			Full26.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level28")==1)
		{
			lock28.alpha=0;
			Half28.alpha=1;
			Half27.alpha=0;
			Full27.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level29")==1)
		{
			lock29.alpha=0;
			Half29.alpha=1;
			Half28.alpha=0;
			Full28.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level30")==1)
		{
			lock30.alpha=0;
			Half30.alpha=1;
			Half29.alpha=0;
			Full29.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level31")==1)
		{
			lock31.alpha=0;
			Half31.alpha=1;
			Half30.alpha=0;
			Full30.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level32")==1)
		{
			lock32.alpha=0;
			Half32.alpha=1;
			Half31.alpha=0;
			Full31.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level33")==1)
		{
			lock33.alpha=0;
			Half33.alpha=1;
			Half32.alpha=0;
			Full32.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level34")==1)
		{
			lock34.alpha=0;
			Half34.alpha=1;
			Half33.alpha=0;
			Full33.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level35")==1)
		{
			lock35.alpha=0;
			Half35.alpha=1;
			Half34.alpha=0;
			Full34.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level36")==1)
		{
			lock36.alpha=0;
			Half36.alpha=1;
			Half35.alpha=0;
			Full35.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level37")==1)
		{
			lock37.alpha=0;
			Half37.alpha=1;
			Half36.alpha=0;
			Full36.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level38")==1)
		{
			lock38.alpha=0;
			Half38.alpha=1;
			Half37.alpha=0;
			Full37.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level39")==1)
		{
			lock39.alpha=0;
			Half39.alpha=1;
			Half38.alpha=0;
			Full38.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level40")==1)
		{
			lock40.alpha=0;
			Half40.alpha=1;
			Half39.alpha=0;
			Full39.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level41")==1)
		{
			lock41.alpha=0;
			Half41.alpha=1;
			Half40.alpha=0;
			Full40.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level42")==1)
		{
			lock42.alpha=0;
			Half42.alpha=1;
			Half41.alpha=0;
			Full41.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level43")==1)
		{
			lock43.alpha=0;
			Half43.alpha=1;
			Half42.alpha=0;
			Full42.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level44")==1)
		{
			lock44.alpha=0;
			Half44.alpha=1;
			Half43.alpha=0;
			Full43.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level45")==1)
		{
			lock45.alpha=0;
			Half45.alpha=1;
			Half44.alpha=0;
			Full44.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level46")==1)
		{
			lock46.alpha=0;
			Half46.alpha=1;
			Half45.alpha=0;
			Full45.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level47")==1)
		{
			lock47.alpha=0;
			Half47.alpha=1;
			Half46.alpha=0;
			Full46.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level48")==1)
		{
			lock48.alpha=0;
			Half48.alpha=1;
			Half47.alpha=0;
			Full47.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level49")==1)
		{
			lock49.alpha=0;
			Half49.alpha=1;
			Half48.alpha=0;
			Full48.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level50")==1)
		{
			lock50.alpha=0;
			Half50.alpha=1;
			Half49.alpha=0;
			Full49.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level51")==1)
		{
			lock51.alpha=0;
			Half51.alpha=1;
			Half50.alpha=0;
			Full50.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level52")==1)
		{
			lock52.alpha=0;
			Half52.alpha=1;
			Half51.alpha=0;
			Full51.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level53")==1)
		{
			lock53.alpha=0;
			Half53.alpha=1;
			Half52.alpha=0;
			Full52.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level54")==1)
		{
			lock54.alpha=0;
			Half54.alpha=1;
			Half53.alpha=0;
			Full53.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level55")==1)
		{
			lock55.alpha=0;
			Half55.alpha=1;
			Half54.alpha=0;
			Full54.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level56")==1)
		{
			lock56.alpha=0;
			Half56.alpha=1;
			Half55.alpha=0;
			Full55.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level57")==1)
		{
			lock57.alpha=0;
			Half57.alpha=1;
			Half56.alpha=0;
			Full56.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level58")==1)
		{
			lock58.alpha=0;
			Half58.alpha=1;
			Half57.alpha=0;
			Full57.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level59")==1)
		{
			lock59.alpha=0;
			Half59.alpha=1;
			Half58.alpha=0;
			Full58.alpha=1;
		}

		if(PlayerPrefs.GetInt("Level60")==1)
		{
			lock60.alpha=0;
			Half60.alpha=1;
			Half59.alpha=0;
			Full59.alpha=1;
		}

		// Store view for the pistol. These blocks rewrite the models, arrows and labels every
		// frame from GunCounter, so the handlers only need to change the counter.
		if(GunCounter==0)
		{
			Gun1.SetActive(true);
			Gun2.SetActive(false);
			Gun3.SetActive(false);
			// The previous arrow sprite is hidden at the first gun and the next arrow at the
			// second. NextButton and PreviousButton stop at the first and last gun.
			previousButton.enabled=false;
			nextButton.enabled=true;
			GunName.text="Pistol";
			GunCost.text=string.Empty;
			unlockGunText.text="Select";
		}

		// Second gun: the action label reads Select or Unlock depending on the "GUN2" key each
		// frame. SelectGunButton branches on that label text, so the text set here and the check
		// there must match exactly.
		if(GunCounter==1)
		{
			Gun1.SetActive(false);
			Gun2.SetActive(true);
			Gun3.SetActive(false);
			previousButton.enabled=true;
			nextButton.enabled=false;
			GunName.text="Smith & Wesson Model 986 2.5 Barrel";
			if(PlayerPrefs.GetInt("GUN2")==1)
			{
				unlockGunText.text="Select";
				GunCost.text=string.Empty;
			}
			else
			{
				unlockGunText.text="Unlock";
				// This 750 is only display text. The amount actually charged is the separate 750
				// in SelectGunButton, so the two must be changed together.
				GunCost.text="Cost: 750 Points";
			}
		}

		// Countdown for the error message. Example: with errortimer at 2.0 and frames of 0.02 s,
		// the message hides after about 100 frames. It hides on the frame the value first reaches
		// 0 or below, because both checks run in the same frame, and the timer is then back at 2
		// for the next message.
		if(errorText.enabled)
		{
			if(errortimer>=0)
			{
				errortimer-=Time.deltaTime;
			}
			if(errortimer<=0)
			{
				errortimer=2.0f;
				errorText.enabled=false;
			}
		}
	}
	//Main Menu Methods
	public void Play()
	{
		// Goes from the main menu to the first level page. The other pages are reached from there
		// with the NextLevelPanel and PreviousLevelPanel methods.
		MainPanel.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel1.GetComponent<TweenAlpha>().PlayForward();
	}

	//Select level folder Methods
	public void BackToMainMenuFromLevelPanel1()
	{
		// Each BackToMainMenuFromLevelPanel method fades out only its own page. The back button on
		// page N must call the matching method, or that page stays visible behind the main panel.
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void BackToMainMenuFromLevelPanel2()
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void BackToMainMenuFromLevelPanel3()
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void BackToMainMenuFromLevelPanel4()
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void BackToMainMenuFromLevelPanel5()
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void BackToMainMenuFromLevelPanel6()
	{
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void NextLevelPanel1()
	{
		// Paging forward hides the current page and shows the next one. The chain runs from page 1
		// to page 6, and each PreviousLevelPanel method reverses one step of it.
		LevelsPanel1.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel2.GetComponent<TweenAlpha>().PlayForward();
	}

	public void NextLevelPanel2()
	{
		LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel3.GetComponent<TweenAlpha>().PlayForward();
	}

	public void NextLevelPanel3()
	{
		LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel4.GetComponent<TweenAlpha>().PlayForward();
	}

	public void NextLevelPanel4()
	{
		LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel5.GetComponent<TweenAlpha>().PlayForward();
	}

	public void NextLevelPanel5()
	{
		LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel6.GetComponent<TweenAlpha>().PlayForward();
	}

	public void PreviousLevelPanel2()
	{
		LevelsPanel2.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel1.GetComponent<TweenAlpha>().PlayForward();
	}

	public void PreviousLevelPanel3()
	{
		LevelsPanel3.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel2.GetComponent<TweenAlpha>().PlayForward();
	}

	public void PreviousLevelPanel4()
	{
		LevelsPanel4.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel3.GetComponent<TweenAlpha>().PlayForward();
	}

	public void PreviousLevelPanel5()
	{
		LevelsPanel5.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel4.GetComponent<TweenAlpha>().PlayForward();
	}

	public void PreviousLevelPanel6()
	{
		LevelsPanel6.GetComponent<TweenAlpha>().PlayReverse();
		LevelsPanel5.GetComponent<TweenAlpha>().PlayForward();
	}

	public void MoreGamesButton()
	{
		// Application.OpenURL passes the address to the platform's browser or store app, and the
		// game keeps running.
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000&hl=en");
	}

	public void RateUSButton()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.modern.bottle.shoot.adventure");
	}

	public void PrivacyPolicy()
	{
		Application.OpenURL("https://privacy.example/privacy-policy/");
	}

	public void QuitGameYesButton()
	{
		// Application.Quit closes the built app; it has no effect when running in the editor.
		Application.Quit();
	}

	public void QuitGameNoButton()
	{
		QuitPanel.GetComponent<TweenAlpha>().PlayReverse();
		// Sets game time back to normal speed, whatever time scale was in effect while the quit
		// panel was open.
		Time.timeScale=1;
	}

	public void SelectLevel1()
	{
		// Level 1 has no unlock key to check. Every SelectLevel method loads the same build index
		// 61 and differs only in the number stored in leveltoLoad just before the load.
		leveltoLoad=1;
		Application.LoadLevel(61);
	}

	/// <summary>
	/// A press on a locked level does nothing: no value is set and no scene loads unless "Level02"
	/// is 1. SelectLevel3 to SelectLevel60 follow the same pattern.
	/// </summary>
	public void SelectLevel2()
	{
		if(PlayerPrefs.GetInt("Level02")==1)
		{
			leveltoLoad=2;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel3()
	{
		if(PlayerPrefs.GetInt("Level03")==1)
		{
			leveltoLoad=3;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel4()
	{
		if(PlayerPrefs.GetInt("Level04")==1)
		{
			leveltoLoad=4;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel5()
	{
		if(PlayerPrefs.GetInt("Level05")==1)
		{
			leveltoLoad=5;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel6()
	{
		if(PlayerPrefs.GetInt("Level06")==1)
		{
			leveltoLoad=6;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel7()
	{
		if(PlayerPrefs.GetInt("Level07")==1)
		{
			leveltoLoad=7;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel8()
	{
		if(PlayerPrefs.GetInt("Level08")==1)
		{
			leveltoLoad=8;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel9()
	{
		if(PlayerPrefs.GetInt("Level09")==1)
		{
			leveltoLoad=9;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel10()
	{
		if(PlayerPrefs.GetInt("Level10")==1)
		{
			leveltoLoad=10;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel11()
	{
		if(PlayerPrefs.GetInt("Level11")==1)
		{
			leveltoLoad=11;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel12()
	{
		if(PlayerPrefs.GetInt("Level12")==1)
		{
			leveltoLoad=12;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel13()
	{
		if(PlayerPrefs.GetInt("Level13")==1)
		{
			leveltoLoad=13;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel14()
	{
		if(PlayerPrefs.GetInt("Level14")==1)
		{
			leveltoLoad=14;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel15()
	{
		if(PlayerPrefs.GetInt("Level15")==1)
		{
			leveltoLoad=15;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel16()
	{
		if(PlayerPrefs.GetInt("Level16")==1)
		{
			leveltoLoad=16;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel17()
	{
		if(PlayerPrefs.GetInt("Level17")==1)
		{
			leveltoLoad=17;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel18()
	{
		if(PlayerPrefs.GetInt("Level18")==1)
		{
			leveltoLoad=18;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel19()
	{
		if(PlayerPrefs.GetInt("Level19")==1)
		{
			leveltoLoad=19;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel20()
	{
		if(PlayerPrefs.GetInt("Level20")==1)
		{
			leveltoLoad=20;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel21()
	{
		if(PlayerPrefs.GetInt("Level21")==1)
		{
			leveltoLoad=21;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel22()
	{
		if(PlayerPrefs.GetInt("Level22")==1)
		{
			leveltoLoad=22;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel23()
	{
		if(PlayerPrefs.GetInt("Level23")==1)
		{
			leveltoLoad=23;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel24()
	{
		if(PlayerPrefs.GetInt("Level24")==1)
		{
			leveltoLoad=24;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel25()
	{
		if(PlayerPrefs.GetInt("Level25")==1)
		{
			leveltoLoad=25;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel26()
	{
		if(PlayerPrefs.GetInt("Level26")==1)
		{
			leveltoLoad=26;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel27()
	{
		if(PlayerPrefs.GetInt("Level27")==1)
		{
			leveltoLoad=27;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel28()
	{
		if(PlayerPrefs.GetInt("Level28")==1)
		{
			leveltoLoad=28;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel29()
	{
		if(PlayerPrefs.GetInt("Level29")==1)
		{
			leveltoLoad=29;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel30()
	{
		if(PlayerPrefs.GetInt("Level30")==1)
		{
			leveltoLoad=30;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel31()
	{
		if(PlayerPrefs.GetInt("Level31")==1)
		{
			leveltoLoad=31;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel32()
	{
		if(PlayerPrefs.GetInt("Level32")==1)
		{
			leveltoLoad=32;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel33()
	{
		if(PlayerPrefs.GetInt("Level33")==1)
		{
			leveltoLoad=33;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel34()
	{
		if(PlayerPrefs.GetInt("Level34")==1)
		{
			leveltoLoad=34;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel35()
	{
		if(PlayerPrefs.GetInt("Level35")==1)
		{
			leveltoLoad=35;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel36()
	{
		if(PlayerPrefs.GetInt("Level36")==1)
		{
			leveltoLoad=36;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel37()
	{
		if(PlayerPrefs.GetInt("Level37")==1)
		{
			leveltoLoad=37;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel38()
	{
		if(PlayerPrefs.GetInt("Level38")==1)
		{
			leveltoLoad=38;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel39()
	{
		if(PlayerPrefs.GetInt("Level39")==1)
		{
			leveltoLoad=39;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel40()
	{
		if(PlayerPrefs.GetInt("Level40")==1)
		{
			leveltoLoad=40;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel41()
	{
		if(PlayerPrefs.GetInt("Level41")==1)
		{
			leveltoLoad=41;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel42()
	{
		if(PlayerPrefs.GetInt("Level42")==1)
		{
			leveltoLoad=42;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel43()
	{
		if(PlayerPrefs.GetInt("Level43")==1)
		{
			leveltoLoad=43;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel44()
	{
		if(PlayerPrefs.GetInt("Level44")==1)
		{
			leveltoLoad=44;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel45()
	{
		if(PlayerPrefs.GetInt("Level45")==1)
		{
			leveltoLoad=45;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel46()
	{
		if(PlayerPrefs.GetInt("Level46")==1)
		{
			leveltoLoad=46;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel47()
	{
		if(PlayerPrefs.GetInt("Level47")==1)
		{
			leveltoLoad=47;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel48()
	{
		if(PlayerPrefs.GetInt("Level48")==1)
		{
			leveltoLoad=48;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel49()
	{
		if(PlayerPrefs.GetInt("Level49")==1)
		{
			leveltoLoad=49;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel50()
	{
		if(PlayerPrefs.GetInt("Level50")==1)
		{
			leveltoLoad=50;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel51()
	{
		if(PlayerPrefs.GetInt("Level51")==1)
		{
			leveltoLoad=51;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel52()
	{
		if(PlayerPrefs.GetInt("Level52")==1)
		{
			leveltoLoad=52;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel53()
	{
		if(PlayerPrefs.GetInt("Level53")==1)
		{
			leveltoLoad=53;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel54()
	{
		if(PlayerPrefs.GetInt("Level54")==1)
		{
			leveltoLoad=54;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel55()
	{
		if(PlayerPrefs.GetInt("Level55")==1)
		{
			leveltoLoad=55;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel56()
	{
		if(PlayerPrefs.GetInt("Level56")==1)
		{
			leveltoLoad=56;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel57()
	{
		if(PlayerPrefs.GetInt("Level57")==1)
		{
			leveltoLoad=57;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel58()
	{
		if(PlayerPrefs.GetInt("Level58")==1)
		{
			leveltoLoad=58;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel59()
	{
		if(PlayerPrefs.GetInt("Level59")==1)
		{
			leveltoLoad=59;
			Application.LoadLevel(61);
		}
	}

	public void SelectLevel60()
	{
		// "Level60" is the highest unlock key that this menu reads or checks.
		if(PlayerPrefs.GetInt("Level60")==1)
		{
			leveltoLoad=60;
			Application.LoadLevel(61);
		}
	}

	//Store Methods
	public void Store()
	{
		// Opens the store on the pistol. Setting GunCounter to 0 lets Update fill in the labels
		// and arrows from the next frame on. The model switches are also made here, so the pistol
		// shows at once.
		MainPanel.GetComponent<TweenAlpha>().PlayReverse();
		GunSeletionPanel.GetComponent<TweenAlpha>().PlayForward();
		GunCounter=0;
		Gun1.SetActive(true);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
	}

	public void BackFromStore()
	{
		// Putting GunCounter back to 100 stops Update from rewriting the store labels and
		// switching a gun model back on every frame while the main menu is showing.
		GunCounter=100;
		Gun1.SetActive(false);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
		MainPanel.GetComponent<TweenAlpha>().PlayForward();
		GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
	}

	public void SelectGunButton()
	{
		// The pistol needs no purchase: it is chosen at once, saved under "SelectedGun" as 0, and
		// the store closes. GunCounter becomes 100 inside this block, so the GunCounter==1 test
		// below cannot also pass in the same call.
		if(GunCounter==0)
		{
			SelectedGun=0;
			GunCounter=100;
			PlayerPrefs.SetInt("SelectedGun",0);
			Gun1.SetActive(false);
			Gun2.SetActive(false);
			Gun3.SetActive(false);
			MainPanel.GetComponent<TweenAlpha>().PlayForward();
			GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
		}
		if(GunCounter==1)
		{
			// The branch follows the label text that Update last set from the "GUN2" key.
			if(unlockGunText.text=="Unlock")
			{
				// Example: with Point at 1000 the gun is bought, Point becomes 250, and both
				// "SCORE" and "GUN2" are saved. The store stays open, and on the next frame Update
				// shows Select, so a second press selects the gun and closes the store. With Point
				// at 700, only the error text appears.
				if(Point>=750)
				{
					Point-=750;
					PlayerPrefs.SetInt("SCORE",Point);
					PlayerPrefs.SetInt("GUN2",1);
					SelectedGun=1;
				}
				else
				{
					// Enabling errorText starts the two-second countdown in Update.
					errorText.enabled=true;
					errorText.text="Not Enough Money..";
				}
			}
			else
			{
				// The gun is already owned: it is chosen and saved under "SelectedGun" as 1, then
				// the store closes the same way as for the pistol.
				SelectedGun=1;
				PlayerPrefs.SetInt("SelectedGun",1);
				GunCounter=100;
				Gun1.SetActive(false);
				Gun2.SetActive(false);
				Gun3.SetActive(false);
				MainPanel.GetComponent<TweenAlpha>().PlayForward();
				GunSeletionPanel.GetComponent<TweenAlpha>().PlayReverse();
			}
		}
	}

	public void NextButton()
	{
		// The upper bound of 1 matches the two guns Update can show, so further presses do
		// nothing.
		if(GunCounter<1)
		{
			GunCounter++;
		}
	}

	public void PreviousButton()
	{
		// The lower bound of 0 keeps the counter on the pistol, so GunCounter never reaches a
		// value that Update does not handle.
		if(GunCounter>0)
		{
			GunCounter--;
		}
	}

}
