// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network here. An ad is always ready,
// and showing the rewarded ad reports that it was watched to the end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isReady() { return true; }
		/// <summary>
		/// Calls back inside Show; Unity Ads calls back once the ad closes.
		/// </summary>
		public static void Show(string zoneId, ShowOptions options)
		{
			Debug.Log("[ads] rewarded ad shown");
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
		}
	}
}
