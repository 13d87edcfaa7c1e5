// Stand-in for the Unity engine's services: Analytics (logs events), Advertisements, the Purchasing store and the Social games-services API.
//
// Store: UnityEngine.Purchasing.Store.IsPurchased(productId) answers whether a product is paid for.
// It reads the static set Store.purchased, which is empty ("unpaid") at start; nothing here fills it,
// only a test's own call (Store.purchased.Add(id)) may.
//
// Games services: Social.localUser.Authenticate(callback) signs in and answers true;
// Social.ReportProgress(id, progress, callback) records the report in Social.reported, logs it and answers true.
using System;
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok = 0 }
}

namespace UnityEngine.Analytics.Experimental
{
	/// <summary>Logs the events to the console.</summary>
	public static class AnalyticsEvent
	{
		public static AnalyticsResult LevelStart(int levelIndex, string levelName, IDictionary<string, object> eventData)
		{
			Debug.Log("Analytics: level_start " + levelIndex + (levelName != null ? " " + levelName : ""));
			return AnalyticsResult.Ok;
		}

		public static AnalyticsResult LevelComplete(int levelIndex)
		{
			Debug.Log("Analytics: level_complete " + levelIndex);
			return AnalyticsResult.Ok;
		}
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>No ads service here (the scripts only import the namespace).</summary>
	public static class Advertisement
	{
	}
}

namespace UnityEngine.Purchasing
{
	/// <summary>The store: nothing is paid for unless a test says so.</summary>
	public static class Store
	{
		/// <summary>Paid product ids; empty at start, filled only by a test's own call.</summary>
		public static readonly HashSet<string> purchased = new HashSet<string>();

		public static bool IsPurchased(string productId) { return purchased.Contains(productId); }
	}
}

namespace UnityEngine
{
	public class LocalUser
	{
		public void Authenticate(Action<bool> callback)
		{
			Debug.Log("Social: signed in");
			callback?.Invoke(true);
		}
	}

	/// <summary>Games services: progress reports are recorded and logged.</summary>
	public static class Social
	{
		public static readonly LocalUser localUser = new LocalUser();

		/// <summary>The ids reported, in order.</summary>
		public static readonly List<string> reported = new List<string>();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			reported.Add(achievementID);
			Debug.Log("Social: progress " + achievementID + " " + progress);
			callback?.Invoke(true);
		}
	}
}
