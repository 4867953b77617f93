// Stand-in for the AppLovin ads SDK. There is no ad network here: its calls do nothing, and no
// interstitial is ever preloaded.
public class AppLovin
{
	public static void InitializeSdk()
	{
	}

	public static void SetSdkKey(string sdkKey)
	{
	}

	public static bool HasPreloadedInterstitial()
	{
		return false;
	}

	public static void PreloadInterstitial()
	{
	}

	public static void ShowInterstitial()
	{
	}
}
