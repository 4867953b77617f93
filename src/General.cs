/*
 * Runs one gameplay level from start to finish. Start resets the static flags, hides every result,
 * pause and quit panel by reversing its tweens, and enables the gun chosen in PlayerPrefs. Each
 * frame, Update counts the level clock down and turns the static _BulletsFinished flag or an
 * expired clock into gameOver. Once gameOver or gameComplete is set, Update waits out a short
 * delay, then freezes time and shows the matching panel and an ad. A completion also writes an
 * unlock flag for another level, keyed by the scene name. The public button methods are UI
 * handlers that pause, resume, restart, advance or quit, swapping banner and native ads as they
 * go.
 */
using UnityEngine;

public class General : MonoBehaviour
{

	/// <summary>
	/// Set once an interstitial has been requested on a result screen, so Update, which re-enters
	/// that branch every frame, does not request another; only Start clears it.
	/// </summary>
	private bool adBool;
	/// <summary>
	/// True once this component has requested the native ad labelled GamePlayPanel. No shown code
	/// clears it except Start, so after the first request, later pause or result screens never
	/// request the native ad again.
	/// </summary>
	private bool Native;

	/// <summary>
	/// Static so that other scripts can report an empty clip. Start clears it because static values
	/// outlive Application.LoadLevel.
	/// </summary>
	public static bool _BulletsFinished;

	private float Timer;

	public GameObject Gun1;
	public GameObject Gun2;
	public GameObject Gun3;

	public GameObject Clip;

	public TweenAlpha ControlsPanel;

	public TweenAlpha GameOverPanel;
	public TweenPosition GameOverTopContainer;
	public TweenPosition GameOverRightContainer;
	public TweenPosition GameOverLeftContainer;
	public TweenScale GameOverCenterContainer;

	public TweenAlpha GameCompletedPanel;
	public TweenPosition GameCompleteTopContainer;
	public TweenPosition GameCompleteRightContaner;
	public TweenPosition GameCompleteLeftContainer;
	public TweenScale GameCompleteCenterContainer;

	public TweenAlpha QuitGamePanel;
	public TweenScale QuitTopPanel;
	public TweenPosition QuitBottomPanel;

	public TweenAlpha PauseGamePanel;
	public TweenPosition PauseTopContainer;
	public TweenPosition PauseRightContainer;
	public TweenPosition PauseLeftContainer;

	/// <summary>
	/// Static end-state flags raised by Update and possibly by other scripts; Start clears both for
	/// the same reason as _BulletsFinished.
	/// </summary>
	public static bool gameOver;
	public static bool gameComplete;
	public UILabel FailLabel;

	/// <summary>
	/// Remaining level time in seconds, set in the Inspector. Update subtracts Time.deltaTime only
	/// while gameComplete is false, so on completion it holds the time that was left.
	/// </summary>
	public float GameTimer;
	public float Minutes;
	public float Seconds;

	public UILabel GameTimerText;
	public UILabel RemainingTimeText;
	public UILabel ScoreText;

	/// <summary>
	/// Delays in scaled seconds between an end-state flag and its result panel. Start sets them to
	/// 2 and 3 again, overriding Inspector values.
	/// </summary>
	public float levelCompleteTimer = 2;
	public float levelFailTimer = 3;

	// Use this for initialization
	void Start()
	{
		// Swaps the loading native ad for the top-left banner named defaultBanner, which the
		// pause, quit and result paths later remove by that name.
		admob.Admob.Instance ().removeNativeBanner ("Loading");
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.TOP_LEFT,0,"defaultBanner");
		levelFailTimer = 3;
		levelCompleteTimer = 2;
		Timer = 1f;
		// Time.timeScale is global and the pause, quit and result paths leave it at 0, so a
		// reloaded scene must restore it here.
		Time.timeScale = 1f;
		gameOver = false;
		gameComplete = false;
		Clip.SetActive (false);
		_BulletsFinished = false;
		adBool = false;
		Native = false;

		// Playing each overlay tween in reverse puts every panel in its hidden state while the
		// controls fade in.
		ControlsPanel.PlayForward ();

		GameOverPanel.PlayReverse ();
		GameOverTopContainer.PlayReverse ();
		GameOverRightContainer.PlayReverse ();
		GameOverLeftContainer.PlayReverse ();
		GameOverCenterContainer.PlayReverse ();

		GameCompletedPanel.PlayReverse ();
		GameCompleteTopContainer.PlayReverse ();
		GameCompleteRightContaner.PlayReverse ();
		GameCompleteLeftContainer.PlayReverse ();
		GameCompleteCenterContainer.PlayReverse ();

		QuitGamePanel.PlayReverse ();
		QuitTopPanel.PlayReverse ();
		QuitBottomPanel.PlayReverse ();

		PauseGamePanel.PlayReverse ();
		PauseTopContainer.PlayReverse ();
		PauseRightContainer.PlayReverse ();
		PauseLeftContainer.PlayReverse ();


		// A missing SelectedGun key reads as 0, so Gun1 is the default; for any value other than
		// 0, 1 or 2, no block runs and each gun keeps its scene state.
		if (PlayerPrefs.GetInt ("SelectedGun") == 0)
		{
			Gun1.SetActive (true);
			Gun2.SetActive (false);
			Gun3.SetActive (false);

		}
		if (PlayerPrefs.GetInt("SelectedGun") == 1)
		{
			Gun1.SetActive (false);
			Gun2.SetActive (true);
			Gun3.SetActive (false);

		}
		if (PlayerPrefs.GetInt("SelectedGun") == 2)
		{
			Gun1.SetActive (false);
			Gun2.SetActive (false);
			Gun3.SetActive (true);

		}

	}
	
	// Update is called once per frame
	void Update()
	{
		// Escape, which Unity also reports for the Android back button, opens the quit
		// confirmation and freezes time until QuitGameYes or QuitGameNo is pressed.
		if (Input.GetKeyDown (KeyCode.Escape)) {

			QuitGamePanel.PlayForward ();
			QuitTopPanel.PlayForward ();
			QuitBottomPanel.PlayForward ();

			admob.Admob.Instance ().removeBanner ("defaultBanner");
			admob.Admob.Instance ().removeNativeBanner ("GamePlayPanel");
			Time.timeScale = 0;
		}
			

		// Checked every frame, so while the flag stays set the fail reason and gameOver are
		// reasserted on each frame.
		if(_BulletsFinished)
		{
			FailLabel.text = "Ran Out of Bullets!";
			gameOver = true;
		}		
	


		if (!gameComplete) {
			
			// Example: GameTimer 125.4 gives Minutes = Floor(2.09) = 2 and Seconds = 125.4 % 60 =
			// 5.4, printed as Timer 2 : 5. The {0:0} format rounds, so the clamp to 59 keeps a
			// value like 59.7 from being printed as 60.
			GameTimer -= Time.deltaTime;
			Minutes = Mathf.Floor(GameTimer / 60);
			Seconds =GameTimer % 60;
			if(Seconds > 59)
			{
				Seconds = 59;
			}

			// The clock keeps falling below zero on later frames, and Minutes would then floor to
			// -1, so both display values are pinned to 0.
			if (GameTimer <= 0) {
				FailLabel.text = "Time's Over";
				gameOver = true;
				Minutes = 0;
				Seconds = 0;
			}
			GameTimerText.text = string.Format("Timer {0:0} : {1:0}", Minutes, Seconds);
		}

		// For levelFailTimer seconds, 3 from Start, play continues while the controls fade out.
		// After that, every frame freezes time, plays the game-over tweens forward and removes the
		// banner, with Native and adBool limiting each ad request to one.
		if (gameOver) {
			if (levelFailTimer > 0)
            {
				levelFailTimer -= Time.deltaTime;
				ControlsPanel.PlayReverse ();
			}
			if (levelFailTimer <= 0) {
				Time.timeScale = 0;
				GameOverPanel.PlayForward ();
				GameOverTopContainer.PlayForward ();
				GameOverRightContainer.PlayForward ();
				GameOverLeftContainer.PlayForward ();
				GameOverCenterContainer.PlayForward ();
				admob.Admob.Instance ().removeBanner ("defaultBanner");
				if(!Native)
				{
					admob.Admob.Instance ().showNativeBannerRelative
					(new admob.AdSize (280, 300), admob.AdPosition.MIDDLE_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "GamePlayPanel");
					Native = true;
				}
				// Shows a Heyzap interstitial if one is loaded, otherwise StartApp. Each show is
				// followed by a fetch or load for the next use.
				if (!adBool) {
					if (Heyzap.HZInterstitialAd.IsAvailable ()) {
						Heyzap.HZInterstitialAd.Show ();
						Heyzap.HZInterstitialAd.Fetch ();
						adBool = true;
					} else {
						StartApp.StartAppWrapper.showAd ();
						StartApp.StartAppWrapper.loadAd ();
						adBool = true;

					}

				}
			}

		}

		// Mirrors the fail sequence with a 2-second delay. The two branches are independent, so if
		// both flags are set, both run in the same frame.
		if (gameComplete) {
			if (levelCompleteTimer > 0)
            {
				levelCompleteTimer -= Time.deltaTime;
				ControlsPanel.PlayReverse ();
			}
			if (levelCompleteTimer <= 0) {
				Time.timeScale = 0;
				GameCompletedPanel.PlayForward ();
				GameCompleteTopContainer.PlayForward ();
				GameCompleteRightContaner.PlayForward ();
				GameCompleteLeftContainer.PlayForward ();
				GameCompleteCenterContainer.PlayForward ();
				admob.Admob.Instance ().removeBanner ("defaultBanner");
				if(!Native)
				{
					admob.Admob.Instance ().showNativeBannerRelative
					(new admob.AdSize (280, 300), admob.AdPosition.MIDDLE_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "GamePlayPanel");
					Native = true;
				}
				if (!adBool) {
					// Tries the ad sources in order: AdMob, Unity Ads, Heyzap, then AppLovin.
					// adBool is set on every branch, so the chain runs once even when it falls
					// through to the final AppLovin call.
					if (admob.Admob.Instance ().isInterstitialReady ()) {
						admob.Admob.Instance ().showInterstitial ();
						admob.Admob.Instance ().loadInterstitial ();
						adBool = true;
					} else if (UnityEngine.Advertisements.Advertisement.IsReady ()) {
						UnityEngine.Advertisements.Advertisement.Show ();
						adBool = true;
					} else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
						Heyzap.HZInterstitialAd.Show ();
						Heyzap.HZInterstitialAd.Fetch ();
						adBool = true;
					} else {
						AppLovin.ShowInterstitial ();
						AppLovin.PreloadInterstitial ();
						adBool = true;
					}

				}

				// Maps the current scene name to the unlock key of another level. The names do not
				// follow the key numbers; for example, scene "02" sets Level04. These writes
				// repeat every frame while the panel is shown, each time storing the same value.
				if (Application.loadedLevelName == "1 - Tea Cup")
                {
					PlayerPrefs.SetInt ("Level02", 1);
				}
				if (Application.loadedLevelName == "1 - Swing")
                {
					PlayerPrefs.SetInt ("Level03", 1);
				}
				if (Application.loadedLevelName == "02")
                {
					PlayerPrefs.SetInt ("Level04", 1);
				}
				if (Application.loadedLevelName == "2")
                {
					PlayerPrefs.SetInt ("Level05", 1);
				}
				if (Application.loadedLevelName == "3")
                {
					PlayerPrefs.SetInt ("Level06", 1);
				}
				if (Application.loadedLevelName == "03")
                {
					PlayerPrefs.SetInt ("Level07", 1);
				}
				if (Application.loadedLevelName == "04")
                {
					PlayerPrefs.SetInt ("Level08", 1);
				}
				if (Application.loadedLevelName == "4")
                {
					PlayerPrefs.SetInt ("Level09", 1);
				}
				if (Application.loadedLevelName == "5")
                {
					PlayerPrefs.SetInt ("Level10", 1);
				}
				if (Application.loadedLevelName == "6")
                {
					PlayerPrefs.SetInt ("Level11", 1);
				}
				if (Application.loadedLevelName == "7")
                {
					PlayerPrefs.SetInt ("Level12", 1);
				}
				if (Application.loadedLevelName == "16")
                {
					PlayerPrefs.SetInt ("Level13", 1);
				}
				if (Application.loadedLevelName == "2 - Swing")
                {
					PlayerPrefs.SetInt ("Level14", 1);
				}
				if (Application.loadedLevelName == "2 - Tea Cup")
                {
					PlayerPrefs.SetInt ("Level15", 1);
				}
				if (Application.loadedLevelName == "08")
                {
					PlayerPrefs.SetInt ("Level16", 1);
				}
				if (Application.loadedLevelName == "3 - Tea Cup")
                {
					PlayerPrefs.SetInt ("Level17", 1);
				}
				if (Application.loadedLevelName == "10")
                {
					PlayerPrefs.SetInt ("Level18", 1);
				}
				if (Application.loadedLevelName == "12")
                {
					PlayerPrefs.SetInt ("Level19", 1);
				}
				if (Application.loadedLevelName == "13")
                {
					PlayerPrefs.SetInt ("Level20", 1);
				}
				if (Application.loadedLevelName == "14")
                {
					PlayerPrefs.SetInt ("Level21", 1);
				}
				if (Application.loadedLevelName == "15")
                {
					PlayerPrefs.SetInt ("Level22", 1);
				}
				if (Application.loadedLevelName == "8")
                {
					PlayerPrefs.SetInt ("Level23", 1);
				}
				if (Application.loadedLevelName == "17")
                {
					PlayerPrefs.SetInt ("Level24", 1);
				}
				if (Application.loadedLevelName == "18")
                {
					PlayerPrefs.SetInt ("Level25", 1);
				}
				if (Application.loadedLevelName == "19")
                {
					PlayerPrefs.SetInt ("Level26", 1);
				}
				if (Application.loadedLevelName == "20")
                {
					PlayerPrefs.SetInt ("Level27", 1);
				}
				if (Application.loadedLevelName == "21")
                {
					PlayerPrefs.SetInt ("Level28", 1);
				}
				if (Application.loadedLevelName == "22")
                {
					PlayerPrefs.SetInt ("Level29", 1);
				}
				if (Application.loadedLevelName == "23")
                {
					PlayerPrefs.SetInt ("Level30", 1);
				}

				// Shows the last Minutes and Seconds computed before gameComplete stopped the
				// countdown.
				RemainingTimeText.enabled = true;
				RemainingTimeText.text = string.Format("{0:0} : {1:0}", Minutes, Seconds);
				ScoreText.text = ScoreManager.score.ToString ();
			}

		}
	}
	/// <summary>
	/// Reloads the same build index and relies on Start to reset the statics, timers and time
	/// scale.
	/// </summary>
	public void Restartlevelbutton()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.TOP_LEFT,0,"defaultBanner");
		admob.Admob.Instance ().removeNativeBanner ("GamePlayPanel");
		Application.LoadLevel (Application.loadedLevel);
	}
	/// <summary>
	/// Build index 31 is loaded by number, so this depends on the scene order in the build
	/// settings.
	/// </summary>
	public void MainMenuButton()
	{
		admob.Admob.Instance ().removeNativeBanner ("GamePlayPanel");
		HomeScript.levelToLoad = 0;
		Application.LoadLevel (31);
	}
	/// <summary>
	/// Unlike the result screens, each pause calls the ad SDKs again: Unity Ads when ready,
	/// otherwise AppLovin. The native ad is requested only while Native is still false.
	/// </summary>
	public void PauseGameButton()
	{
		admob.Admob.Instance ().removeBanner ("defaultBanner");
		if(!Native)
		{
			admob.Admob.Instance ().showNativeBannerRelative 
			(new admob.AdSize (280, 300), admob.AdPosition.MIDDLE_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "GamePlayPanel");
			Native = true;
		}
		if (UnityEngine.Advertisements.Advertisement.IsReady())
		{
			UnityEngine.Advertisements.Advertisement.Show();
		}
		else
		{
			AppLovin.ShowInterstitial();
			AppLovin.PreloadInterstitial();
		}
		Time.timeScale = 0;
		PauseGamePanel.PlayForward ();
		PauseTopContainer.PlayForward ();
		PauseRightContainer.PlayForward ();
		PauseLeftContainer.PlayForward ();
		ControlsPanel.PlayReverse ();

	}
	/// <summary>
	/// Undoes PauseGameButton by restoring the top banner, dropping the native ad and setting time
	/// scale back to 1. Native stays true, so a later pause does not request the native ad again.
	/// </summary>
	public void ResumeGameButton()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.TOP_LEFT,0,"defaultBanner");
		admob.Admob.Instance ().removeNativeBanner ("GamePlayPanel");
		Time.timeScale = 1;
		PauseGamePanel.PlayReverse ();
		PauseTopContainer.PlayReverse ();
		PauseRightContainer.PlayReverse ();
		PauseLeftContainer.PlayReverse ();
		ControlsPanel.PlayForward ();

	}

	/// <summary>
	/// Advances by build index, so the next level is whichever scene follows this one in the build
	/// settings.
	/// </summary>
	public void NextLevelButton()
	{
		admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner,admob.AdPosition.TOP_LEFT,0,"defaultBanner");
		admob.Admob.Instance ().removeNativeBanner ("GamePlayPanel");
		Application.LoadLevel (Application.loadedLevel + 1);

	}
	public void QuitGameYes()
	{
		Application.Quit();
	}
	/// <summary>
	/// Closes the quit dialog and sets time scale to 1 whatever state Escape interrupted, including
	/// a pause or a result screen.
	/// </summary>
	public void QuitGameNo()
	{
		Time.timeScale = 1;
		QuitGamePanel.PlayReverse ();
		QuitTopPanel.PlayReverse ();
		QuitBottomPanel.PlayReverse ();

		ControlsPanel.PlayForward ();
	}

}
