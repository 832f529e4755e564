// Stand-in for the Unity Ads service: ready once initialised; a shown ad plays to its end.
namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public bool pause;
		public System.Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isSupported = true;
		public static bool allowPrecache;
		static bool initialized;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool isReady()
		{
			return initialized;
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("Unity ad shown");
			options.resultCallback(ShowResult.Finished);
		}
	}
}
