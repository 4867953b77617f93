/*
 * Drives the main menu scene. Panels for the three level pages, the store, settings and the quit
 * dialog are tween-animated: PlayForward shows a panel and PlayReverse hides it, and UI buttons
 * call the public methods here. Start hides every panel except the main menu, loads the saved
 * score and volume, and starts the ad SDKs. Update then, each frame, redraws the score, applies
 * the slider volume, clears level lock icons and fills the store's gun view from GunCounter.
 * Progress lives in PlayerPrefs keys such as SCORE, GUN2, GUN3 and Level02 to Level30, and the
 * chosen level and gun leave the scene through the static fields levelToLoad and SelectedGun.
 */
using UnityEngine;

/// <summary>
/// Must sit on a scene object with every inspector field assigned, since Start and Update
/// dereference them all directly.
/// </summary>
public class HomeScript : MonoBehaviour {

		public UISprite previousButton;
		public UISprite nextButton;

		public UILabel unlockGunText;

		public UILabel GunName;
		public UILabel GunCost;

		/// <summary>
		/// Index of the gun shown in the store. The values 0, 1 and 2 pick a model in Update, while
		/// 100 means the store is closed: no gun branch in Update matches, so all three models stay
		/// as last set.
		/// </summary>
		public int GunCounter;
		/// <summary>
		/// Static, so the pick keeps its value across a scene load. SelectGunButton also saves it
		/// under the SelectedGun key on its select paths, but a purchase sets only this field.
		/// </summary>
		public static int SelectedGun;

		public UILabel errorText;
		/// <summary>
		/// Seconds left before errorText hides. Update counts it down only while errorText is
		/// enabled and puts it back to 2 when it expires.
		/// </summary>
		private float errortimer = 2f;

		public GameObject Gun1;
		public GameObject Gun2;
		public GameObject Gun3;

		/// <summary>
		/// Copy of the saved SCORE, read once in Start. Purchases subtract from this copy and write
		/// it back, while ScoreLabel reads the saved key directly.
		/// </summary>
		public int Score;
		public UILabel ScoreLabel;

		public TweenAlpha StorePanel;

		public UISlider SoundSlider;
		private float Volume;

		public TweenAlpha MainMenuPanel;

		public TweenAlpha LevelsPanel1;
        public TweenScale LevelBackgroundPanel1;		
        public TweenPosition LevelsRightPanel1;
	    public TweenPosition LevelsBottomPanel1;

		public TweenAlpha LevelsPanel2;
        public TweenScale LevelBackgroundPanel2;		
        public TweenPosition LevelsRightPanel2;
	    public TweenPosition LevelsBottomPanel2;

		public TweenAlpha LevelsPanel3;
        public TweenScale LevelBackgroundPanel3;		
        public TweenPosition LevelsRightPanel3;
	    public TweenPosition LevelsBottomPanel3;

		public TweenAlpha QuitPanel;
		public TweenScale QuitBackGround;

		public TweenPosition SettingsPanel;

		/// <summary>
		/// Level number from 1 to 30, set by the SelectLevel methods just before the scene at build
		/// index 31 loads. Being static, it keeps its value through the load.
		/// </summary>
		public static int levelToLoad;

	/// <summary>
	/// Lock icons for levels 2 to 30. Index i belongs to key Level(i+2), so LevelLocks[0] is
	/// Level02 and LevelLocks[28] is Level30, and level 1 has no lock. Update indexes up to 28, so
	/// the array needs at least 29 entries.
	/// </summary>
	public UISprite[] LevelLocks;

	// Use this for initialization
	void Start () {
	
		// Clears any native banner tagged Loading before the menu's own banner is shown at the end
		// of Start.
		admob.Admob.Instance().removeNativeBanner("Loading");

		// Only the main menu plays forward. Every other panel tween is reversed, so the scene
		// opens with just the menu showing.
		MainMenuPanel.PlayForward();
		StorePanel.PlayReverse();

		LevelsPanel1.PlayReverse();
		LevelBackgroundPanel1.PlayReverse();
		LevelsRightPanel1.PlayReverse();
		LevelsBottomPanel1.PlayReverse();

		LevelsPanel2.PlayReverse();
		LevelBackgroundPanel2.PlayReverse();
		LevelsRightPanel2.PlayReverse();
		LevelsBottomPanel2.PlayReverse();

		LevelsPanel3.PlayReverse();
		LevelBackgroundPanel3.PlayReverse();
		LevelsRightPanel3.PlayReverse();
		LevelsBottomPanel3.PlayReverse();

		QuitPanel.PlayReverse();
		QuitBackGround.PlayReverse();
		
		SettingsPanel.PlayReverse();

		Score = PlayerPrefs.GetInt("SCORE");
		// 100 keeps Update from drawing any gun until StoreButton sets the counter to 0.
		GunCounter = 100;
		Gun1.SetActive(false);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
		
		// A saved VOLUME wins. On first launch the slider falls back to 0.75, which Update then
		// applies to the listener and saves.
		if(PlayerPrefs.HasKey("VOLUME")){

			SoundSlider.value = PlayerPrefs.GetFloat("VOLUME");

		} else{

			SoundSlider.value = 0.75f;		

		}

		// The ad SDKs are started and their first interstitials or videos requested here, so
		// ExitButton and the back buttons have ads loaded to show later.
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID","YOUR_ADMOB_INTERSTITIAL_ID");
		admob.Admob.Instance().loadInterstitial();

		Heyzap.HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", 0);
		Heyzap.HZVideoAd.fetch();

		UnityEngine.Advertisements.Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID"); 

		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showSplash();

		AppLovin.InitializeSdk();
		AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");

		// Shows the 280 by 250 native banner at the top right under the tag MainMenu. Every
		// removeNativeBanner("MainMenu") call elsewhere removes this banner, and the show calls
		// that put it back use the same size, position and tag.
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");

	}
	// Update is called once per frame
	void Update () {

		// Reads the saved SCORE each frame rather than the Score field, so the label follows any
		// write to the key.
		ScoreLabel.text = "Score Earned: " + PlayerPrefs.GetInt("SCORE").ToString();

		// The slider value goes straight to the global listener volume and is saved every frame,
		// so the setting persists without a separate save step.
		Volume = SoundSlider.value;
		AudioListener.volume = Volume;
		PlayerPrefs.SetFloat("VOLUME",Volume);

		// Lock icons are only disabled here, never re-enabled. A key set to 1 hides its icon on
		// the next frame, while a missing key reads as 0 and keeps the lock showing.
		if(PlayerPrefs.GetInt("Level02") == 1){

			LevelLocks[0].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level03") == 1){

			LevelLocks[1].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level04") == 1){

			LevelLocks[2].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level05") == 1){

			LevelLocks[3].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level06") == 1){

			LevelLocks[4].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level07") == 1){

			LevelLocks[5].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level08") == 1){

			LevelLocks[6].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level09") == 1){

			LevelLocks[7].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level10") == 1){

			LevelLocks[8].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level11") == 1){

			LevelLocks[9].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level12") == 1){

			LevelLocks[10].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level13") == 1){

			LevelLocks[11].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level14") == 1){

			LevelLocks[12].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level15") == 1){

			LevelLocks[13].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level16") == 1){

			LevelLocks[14].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level17") == 1){

			LevelLocks[15].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level18") == 1){

			LevelLocks[16].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level19") == 1){

			LevelLocks[17].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level20") == 1){

			LevelLocks[18].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level21") == 1){

			LevelLocks[19].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level22") == 1){

			LevelLocks[20].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level23") == 1){

			LevelLocks[21].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level24") == 1){

			LevelLocks[22].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level25") == 1){

			LevelLocks[23].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level26") == 1){

			LevelLocks[24].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level27") == 1){

			LevelLocks[25].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level28") == 1){

			LevelLocks[26].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level29") == 1){

			LevelLocks[27].enabled = false;
			
		}

		if(PlayerPrefs.GetInt("Level30") == 1){

			LevelLocks[28].enabled = false;
			
		}	

		// The store's model, arrow buttons and texts all follow GunCounter. The previous arrow is
		// disabled at 0 and the next arrow at 2, matching the limits in NextButton and
		// PreviousButton.
		if(GunCounter == 0){ 
		
				Gun1.SetActive(true);
				Gun2.SetActive(false);
				Gun3.SetActive(false);

				previousButton.enabled = false;
				nextButton.enabled = true;

				GunName.text = "Pistol";
				// The first gun needs no purchase, so its button always reads Select with no cost.
				GunCost.text = string.Empty;
				unlockGunText.text = "Select";
		}

		if(GunCounter == 1){

				Gun1.SetActive(false);
				Gun2.SetActive(true);
				Gun3.SetActive(false);

				previousButton.enabled = true;
				nextButton.enabled = true;

				GunName.text = "Smith & Wesson Model 986 2.5 Barrel";
				
				// The Unlock or Select text set here is what SelectGunButton reads to choose
				// between buying and selecting. Once a purchase sets GUN2 to 1, the button flips
				// to Select on the next frame.
				if(PlayerPrefs.GetInt("GUN2") == 1){
			
					unlockGunText.text = "Select";	
					GunCost.text = string.Empty;			
				
				}

				else {

					unlockGunText.text = "Unlock";
					GunCost.text = "Cost: 500 Score";
							
				}
				
		}

		if(GunCounter == 2){

				Gun1.SetActive(false);
				Gun2.SetActive(false);
				Gun3.SetActive(true);

				previousButton.enabled = true;
				nextButton.enabled = false;

				GunName.text = "9mm Automatic Pistol";

				if(PlayerPrefs.GetInt("GUN3") == 1){
				
					unlockGunText.text = "Select";	
					GunCost.text = string.Empty;			
					
				}

				else {
					
					unlockGunText.text = "Unlock";
					GunCost.text = "Cost: 750 Score";
								
				}
				
		}

				
		// Once a handler enables errorText, the timer drains by frame time and hides the text
		// after about 2 seconds, for example roughly 120 frames at 60 frames per second. A second
		// error during the countdown keeps the time left rather than restarting it.
		if(errorText.enabled){
			
			if(errortimer >= 0){
				
				errortimer -= Time.deltaTime;
			}
			
			// Checked after the subtraction, so the frame that crosses zero hides the text at once
			// and restores the full 2 seconds for the next error.
			if(errortimer <= 0){
				
				errortimer = 2f;
				errorText.enabled = false;
			}	
		}

		
	}

	/// <summary>
	/// Opens level page 1 by playing its four tweens forward together, and swaps the main-menu
	/// native banner for the defaultBanner strip.
	/// </summary>
	public void PlayButton(){

		admob.Admob.Instance().removeNativeBanner("MainMenu");

		LevelsPanel1.PlayForward();
		LevelBackgroundPanel1.PlayForward();
		LevelsRightPanel1.PlayForward();
		LevelsBottomPanel1.PlayForward();

		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

	}

	/// <summary>
	/// Each BackFromLevelsPanel method shows the loaded interstitial and requests the next one
	/// right away, so a later back press has a fresh ad. It then restores the main menu and its
	/// native banner.
	/// </summary>
	public void BackFromLevelsPanel1(){
		
		admob.Admob.Instance().removeBanner("defaultBanner");
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();

		MainMenuPanel.PlayForward();

		LevelsPanel1.PlayReverse();
		LevelBackgroundPanel1.PlayReverse();
		LevelsRightPanel1.PlayReverse();
		LevelsBottomPanel1.PlayReverse();

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");
		
	}

	/// <summary>
	/// Pages move one step at a time. Each Next method reverses the current page's four tweens and
	/// plays the following page's forward, and the Previous methods do the mirror swap.
	/// </summary>
	public void NextLevelPanel1(){

		LevelsPanel1.PlayReverse();
		LevelBackgroundPanel1.PlayReverse();
		LevelsRightPanel1.PlayReverse();
		LevelsBottomPanel1.PlayReverse();

		LevelsPanel2.PlayForward();
		LevelBackgroundPanel2.PlayForward();
		LevelsRightPanel2.PlayForward();
		LevelsBottomPanel2.PlayForward();

	}

	public void NextLevelPanel2(){

		LevelsPanel2.PlayReverse();
		LevelBackgroundPanel2.PlayReverse();
		LevelsRightPanel2.PlayReverse();
		LevelsBottomPanel2.PlayReverse();

		LevelsPanel3.PlayForward();
		LevelBackgroundPanel3.PlayForward();
		LevelsRightPanel3.PlayForward();
		LevelsBottomPanel3.PlayForward();

	}

	public void PreviousLevelPanel1(){

		LevelsPanel1.PlayForward();
		LevelBackgroundPanel1.PlayForward();
		LevelsRightPanel1.PlayForward();
		LevelsBottomPanel1.PlayForward();

		LevelsPanel2.PlayReverse();
		LevelBackgroundPanel2.PlayReverse();
		LevelsRightPanel2.PlayReverse();
		LevelsBottomPanel2.PlayReverse();

	}

	public void PreviousLevelPanel2(){

		LevelsPanel2.PlayForward();
		LevelBackgroundPanel2.PlayForward();
		LevelsRightPanel2.PlayForward();
		LevelsBottomPanel2.PlayForward();

		LevelsPanel3.PlayReverse();
		LevelBackgroundPanel3.PlayReverse();
		LevelsRightPanel3.PlayReverse();
		LevelsBottomPanel3.PlayReverse();

	}

	public void BackFromLevelsPanel2(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();

		MainMenuPanel.PlayForward();

		LevelsPanel2.PlayReverse();
		LevelBackgroundPanel2.PlayReverse();
		LevelsRightPanel2.PlayReverse();
		LevelsBottomPanel2.PlayReverse();

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");

	}

	public void BackFromLevelsPanel3(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();

		MainMenuPanel.PlayForward();

		LevelsPanel3.PlayReverse();
		LevelBackgroundPanel3.PlayReverse();
		LevelsRightPanel3.PlayReverse();
		LevelsBottomPanel3.PlayReverse();

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");

	}

	/// <summary>
	/// Removes the menu's native banner before loading the scene at build index 32.
	/// </summary>
	public void CreditsButton(){

		admob.Admob.Instance().removeNativeBanner("MainMenu");

		Application.LoadLevel(32);

	}

	/// <summary>
	/// Opens an external page with Application.OpenURL and leaves the menu's state as it is.
	/// </summary>
	public void RateUsButton(){
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.shootergame");
		
	}

	public void MoreButton(){
		
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
		
	}

	public void PrivacyPolicyButton(){
		
		Application.OpenURL("https://privacy.example/privacy-policy/");
		
	}

	/// <summary>
	/// Settings removes the native banner while it is open and CloseSettingsButton shows it again,
	/// so the two calls must stay paired.
	/// </summary>
	public void SettingsButton(){

		admob.Admob.Instance().removeNativeBanner("MainMenu");
		SettingsPanel.PlayForward();

	}

	public void CloseSettingsButton(){

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");
		SettingsPanel.PlayReverse();

	}

	/// <summary>
	/// Quality values are indices into the project's quality levels list, so 0, 2 and 5 depend on
	/// the levels the project defines.
	/// </summary>
	public void LowQualityButton(){

		QualitySettings.SetQualityLevel(0);

	}

	public void MediumQualityButton(){
		
		QualitySettings.SetQualityLevel(2);
		
	}

	public void HighQualityButton(){
		
		QualitySettings.SetQualityLevel(5);
		
	}

	/// <summary>
	/// Confirms the quit dialog opened by ExitButton. Application.Quit has no effect in the editor.
	/// </summary>
	public void YesButton(){
		
		Application.Quit();
		
	}

	/// <summary>
	/// Closes the quit dialog and shows again the native banner ExitButton removed. The
	/// defaultBanner that ExitButton also removed is not shown again here.
	/// </summary>
	public void NoButton(){

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");
		
		QuitPanel.PlayReverse();
		QuitBackGround.PlayReverse();
		
	}

	/// <summary>
	/// Every level loads the same scene at build index 31, and only levelToLoad tells the levels
	/// apart. Level 1 skips the unlock check.
	/// </summary>
	public void SelectLevel1(){

		admob.Admob.Instance().removeBanner("defaultBanner");
	
		levelToLoad = 1;
		Application.LoadLevel(31);
		
	}

	/// <summary>
	/// The banner is removed before the unlock check, so tapping a locked level removes
	/// defaultBanner and stays on the page without loading anything.
	/// </summary>
	public void SelectLevel2(){

		admob.Admob.Instance().removeBanner("defaultBanner");

		if(PlayerPrefs.GetInt("Level02") == 1){
			
			levelToLoad = 2;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel3(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level03") == 1){
			
			levelToLoad = 3;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel4(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level04") == 1){
			
			levelToLoad = 4;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel5(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level05") == 1){
			
			levelToLoad = 5;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel6(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level06") == 1){
			
			levelToLoad = 6;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel7(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level07") == 1){
			
			levelToLoad = 7;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel8(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level08") == 1){
			
			levelToLoad = 8;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel9(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level09") == 1){
			
			levelToLoad = 9;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel10(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level10") == 1){
			
			levelToLoad = 10;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel11(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level11") == 1){
			
			levelToLoad = 11;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel12(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level12") == 1){
			
			levelToLoad = 12;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel13(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level13") == 1){
			
			levelToLoad = 13;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel14(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level14") == 1){
			
			levelToLoad = 14;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel15(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level15") == 1){
			
			levelToLoad = 15;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel16(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level16") == 1){
			
			levelToLoad = 16;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel17(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level17") == 1){
			
			levelToLoad = 17;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel18(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level18") == 1){
			
			levelToLoad = 18;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel19(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level19") == 1){
			
			levelToLoad = 19;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel20(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level20") == 1){
			
			levelToLoad = 20;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel21(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level21") == 1){
			
			levelToLoad = 21;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel22(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level22") == 1){
			
			levelToLoad = 22;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel23(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level23") == 1){
			
			levelToLoad = 23;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel24(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level24") == 1){
			
			levelToLoad = 24;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel25(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level25") == 1){
			
			levelToLoad = 25;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel26(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level26") == 1){
			
			levelToLoad = 26;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel27(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level27") == 1){
			
			levelToLoad = 27;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel28(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level28") == 1){
			
			levelToLoad = 28;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel29(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level29") == 1){
			
			levelToLoad = 29;
			Application.LoadLevel(31);
			
		}
		
	}

	public void SelectLevel30(){

		admob.Admob.Instance().removeBanner("defaultBanner");
		
		if(PlayerPrefs.GetInt("Level30") == 1){
			
			levelToLoad = 30;
			Application.LoadLevel(31);
			
		}
		
	}

	/// <summary>
	/// Opens the store on the first gun. Setting GunCounter to 0 lets Update fill the texts and
	/// arrows from the next frame, and the native banner is swapped for the strip banner.
	/// </summary>
	public void StoreButton(){

		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_RIGHT, 0, "defaultBanner");

		admob.Admob.Instance().removeNativeBanner("MainMenu");

		StorePanel.PlayForward();

		GunCounter = 0;

		Gun1.SetActive(true);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
	}

	/// <summary>
	/// Setting GunCounter back to 100 stops Update's gun branches. The models are hidden here
	/// because Update never hides them at that value.
	/// </summary>
	public void BackFromStore(){
			
		admob.Admob.Instance().removeBanner("defaultBanner");

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");

		GunCounter = 100;

		Gun1.SetActive(false);
		Gun2.SetActive(false);
		Gun3.SetActive(false);
		
		StorePanel.PlayReverse();
		
	}

	/// <summary>
	/// The three if blocks test GunCounter in sequence. Each branch that closes the store sets it
	/// to 100 first, so the later tests fail. A purchase leaves GunCounter unchanged and the store
	/// open.
	/// </summary>
	public void SelectGunButton(){


			if(GunCounter == 0){

				SelectedGun = 0;
				GunCounter = 100;

				PlayerPrefs.SetInt("SelectedGun",0);

				Gun1.SetActive(false);
				Gun2.SetActive(false);
				Gun3.SetActive(false);

				StorePanel.PlayReverse();

				admob.Admob.Instance().removeBanner("defaultBanner");
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");

			}

			if(GunCounter == 1){

				// The choice rests on the label Update wrote, which reflects the GUN2 key.
				if(unlockGunText.text == "Unlock"){

					// With Score at 620 the purchase leaves 120, saved to SCORE at once along with
					// GUN2 = 1; with 499 only the error text appears. The purchase sets
					// SelectedGun but neither saves it nor closes the store. The next press, now
					// on Select, does both.
					if(Score >= 500){

						Score -= 500;

						PlayerPrefs.SetInt("SCORE",Score);
						PlayerPrefs.SetInt("GUN2",1);

					SelectedGun = 1;

					}

					else {

					errorText.enabled = true;
					errorText.text	= "Not Enough Score..";

					}



				} else {
					
					SelectedGun = 1;

					PlayerPrefs.SetInt("SelectedGun",1);

					GunCounter = 100;

					Gun1.SetActive(false);
					Gun2.SetActive(false);
					Gun3.SetActive(false);

					StorePanel.PlayReverse();

					admob.Admob.Instance().removeBanner("defaultBanner");
					admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");
					
				}
			}

			if(GunCounter == 2){

				if(unlockGunText.text == "Unlock"){
					
					// Same purchase rule as the second gun at a cost of 750: a Score of 750 leaves
					// 0 and sets GUN3 to 1.
					if(Score >= 750){
						
						Score -= 750;
						
						PlayerPrefs.SetInt("SCORE",Score);
						PlayerPrefs.SetInt("GUN3",1);
						SelectedGun = 2;
						
					}	
					
					else {
						
						errorText.enabled = true;
						errorText.text	= "Not Enough Score..";
						
					}

				} else {

					GunCounter = 100;

					PlayerPrefs.SetInt("SelectedGun",2);
					
					SelectedGun = 2;

					Gun1.SetActive(false);
					Gun2.SetActive(false);
					Gun3.SetActive(false);
					
					StorePanel.PlayReverse();

					admob.Admob.Instance().removeBanner("defaultBanner");
					admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.TOP_RIGHT,0,"YOUR_ADMOB_NATIVE_BANNER_ID","MainMenu");
				
				}


			}

	}	

	/// <summary>
	/// Steps only within 0 to 2. Update redraws the model and texts from the new value on the next
	/// frame.
	/// </summary>
	public void NextButton(){
	
			if(GunCounter < 2){
				GunCounter++;
			}

	}

	/// <summary>
	/// Stops at 0. The arrow itself is disabled at 0 by Update, not here.
	/// </summary>
	public void PreviousButton(){
	
			if(GunCounter > 0){
				GunCounter--;
			}

	}

	/// <summary>
	/// Shows one interstitial in priority order: a preloaded AppLovin ad, else a ready AdMob ad,
	/// else a ready Unity Ads ad, else a Heyzap interstitial with no readiness check. AppLovin,
	/// AdMob and Heyzap request their next ad right after showing.
	/// </summary>
	public void ExitButton(){

		if(AppLovin.HasPreloadedInterstitial()){

			AppLovin.ShowInterstitial();
			AppLovin.PreloadInterstitial();

		} else if(admob.Admob.Instance().isInterstitialReady()){

			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
			
		} else if(UnityEngine.Advertisements.Advertisement.IsReady()){
			
			UnityEngine.Advertisements.Advertisement.Show();
			
		} else{
			
			Heyzap.HZInterstitialAd.Show();
			Heyzap.HZInterstitialAd.Fetch();
			
		} 
		
		// The quit dialog opens and both banner tags are removed whichever ad branch ran.
		QuitPanel.PlayForward();
		QuitBackGround.PlayForward();
		
		admob.Admob.Instance().removeNativeBanner("MainMenu");
		admob.Admob.Instance().removeBanner("defaultBanner");
		
	}

}
