// Stand-in for the ad service (UnityEngine.Advertisements): always supported; Initialize makes it
// initialized and ready; Show prints "Ad <zone>" and answers the callback with Finished, as an ad
// watched to its end. No ad is fetched or shown.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId) { isInitialized = true; }
		public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady() { return isInitialized; }
		public static bool IsReady(string zone) { return isInitialized; }
		public static void Show() { Show(null, null); }
		public static void Show(string zone) { Show(zone, null); }
		public static void Show(string zone, ShowOptions options)
		{
			Engine.Print("Ad " + (string.IsNullOrEmpty(zone) ? "default" : zone));
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
		}
	}
}
