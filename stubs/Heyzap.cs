// Stand-in for the Heyzap ads SDK. There is no ad network here: starting, fetching and showing do
// nothing, and no interstitial is ever available.
namespace Heyzap
{
	public class HeyzapAds
	{
		public static void start(string publisherID, int options)
		{
		}
	}

	public class HZInterstitialAd
	{
		public static bool IsAvailable()
		{
			return false;
		}

		public static void Show()
		{
		}

		public static void Fetch()
		{
		}
	}

	public class HZVideoAd
	{
		public static void fetch()
		{
		}
	}
}
