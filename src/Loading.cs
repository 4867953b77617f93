/*
 * Loading screen that shows ads, waits about three seconds, then opens the scene named in
 * HomeScript.levelToLoad.
 */
using UnityEngine;
using admob;

public class Loading : MonoBehaviour {

    float timer = 3f;
     
    void Start()
    {
        // With timeScale at 0, deltaTime is 0 and the countdown would never end.
        Time.timeScale = 1f;
        Admob.Instance().showNativeBannerRelative (new AdSize (500, 260), AdPosition.TOP_CENTER, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "Loading");
        Admob.Instance().showInterstitial(); 
        Admob.Instance().loadInterstitial(); // load interstitial (fullscreen) ad 
    }
	
    void Update()
    {
        if (timer >= 0)
        {
            timer -= Time.deltaTime;
        }
        if (timer <= 0)
        {
            Application.LoadLevel(HomeScript.levelToLoad);
        }
    }
}
