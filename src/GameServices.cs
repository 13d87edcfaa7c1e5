using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reports achievements to the platform's games services once the player is signed in.
/// Achievements earned before sign-in wait in a queue; after a declined sign-in they are dropped.
/// </summary>
public class GameServices
{
	static GameServicesState state = GameServicesState.GooglePlayNotAskedForLogin;
	static bool signInRequested;
	static List<string> pending = new List<string>();

	public static void saveAchievement(string id)
	{
		if (state == GameServicesState.GoolgePlayHasLoggedIn)
		{
			report(id);
		}
		else if (state == GameServicesState.GooglePlayNotAskedForLogin)
		{
			pending.Add(id);
		}
	}

	/// <summary>
	/// Asks for sign-in once, and reports the queued achievements after it succeeded.
	/// </summary>
	public static void update()
	{
		if (state == GameServicesState.GooglePlayNotAskedForLogin && !signInRequested)
		{
			signInRequested = true;
			Social.localUser.Authenticate(success => {
				state = success ? GameServicesState.GoolgePlayHasLoggedIn : GameServicesState.GoolgePlayDeclinedToLogin;
				if (!success)
				{
					pending.Clear();
				}
			});
		}
		if (state == GameServicesState.GoolgePlayHasLoggedIn && pending.Count > 0)
		{
			foreach (string id in pending)
			{
				report(id);
			}
			pending.Clear();
		}
	}

	static void report(string id)
	{
		Social.ReportProgress(id, 100.0, success => Debug.Log("Achievement " + id + (success ? " reported" : " not reported")));
	}
}
