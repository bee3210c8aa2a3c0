// Stand-in for the ad service (UnityEngine.Advertisements). No ad network is reached: Initialize
// makes the service ready, and Show records the placement and reports Finished.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		internal static readonly List<string> shown = new List<string>();

		public static bool isInitialized { get; internal set; }

		public static void Initialize(string gameId) => isInitialized = true;

		public static bool IsReady(string placementId = null) => isInitialized;

		public static void Show(string placementId = null, ShowOptions options = null)
		{
			shown.Add(placementId ?? "video");
			options?.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
