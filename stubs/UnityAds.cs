// Stand-in for Unity Ads (UnityEngine.Advertisements). There is no ad network here: its calls do
// nothing, and no ad is ever ready.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string gameID)
		{
		}

		public static bool IsReady()
		{
			return false;
		}

		public static void Show()
		{
		}
	}
}
