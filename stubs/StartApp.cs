// Stand-in for the StartApp ads SDK. There is no ad network here: its calls do nothing.
namespace StartApp
{
	public class StartAppWrapper
	{
		public static void init()
		{
		}

		public static void loadAd()
		{
		}

		public static void showAd()
		{
		}

		public static void showSplash()
		{
		}
	}
}
