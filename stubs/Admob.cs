// Stand-in for the admob plug-in (AdMob ads). There is no ad network here: showing, loading and
// removing ads do nothing, and no interstitial is ever ready.
namespace admob
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize(320, 50);

		public AdSize(int width, int height)
		{
		}
	}

	public enum AdPosition
	{
		TOP_LEFT,
		TOP_CENTER,
		TOP_RIGHT,
		MIDDLE_LEFT
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();

		public static Admob Instance()
		{
			return instance;
		}

		public void initAdmob(string bannerID, string interstitialID)
		{
		}

		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName)
		{
		}

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeID, string instanceName)
		{
		}

		public void removeBanner(string instanceName)
		{
		}

		public void removeNativeBanner(string instanceName)
		{
		}

		public void loadInterstitial()
		{
		}

		public void showInterstitial()
		{
		}

		public bool isInterstitialReady()
		{
			return false;
		}
	}
}
