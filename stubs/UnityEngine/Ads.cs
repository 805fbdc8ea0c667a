// Stand-in for the Unity Ads service (UnityEngine.Advertisements, Ads 2.x): no ad is shown; Show answers at once
// with the result that the host or a test sets (Finished unless told otherwise).
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions { public Action<ShowResult> resultCallback; }

	public static class Advertisement
	{
		public static ShowResult NextResult = ShowResult.Finished;
		public static bool isSupported { get { return true; } }
		public static bool isInitialized { get; private set; }
		public static void Initialize (string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady () { return true; }
		public static bool IsReady (string placementId) { return true; }
		public static void Show (string placementId, ShowOptions options)
		{
			Engine.Log.Add ("ad shown: " + placementId + " -> " + NextResult);
			if (options != null && options.resultCallback != null) options.resultCallback (NextResult);
		}
		internal static void Reset () { NextResult = ShowResult.Finished; isInitialized = false; }
	}
}
