using UnityEngine;

/// <summary>
/// The main menu's state, shared with the levels.
/// </summary>
public class Menu
{
	/// <summary>
	/// Rows of levelIds in play order. Row 0 is the campaign (18 levels, as CameraControls reads
	/// it); row 1 more levels. The sources do not name the ids: these are levels src has logic for.
	/// </summary>
	public static int[][] levelMapping = {
		new int[] { 2, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13, 14, 15, 16, 17, 18, 24, 27 },
		new int[] { 28, 30, 36, 37, 41, 43, 44, 49, 52, 53, 56, 60, 72 },
	};

	/// <summary>
	/// The levelId of the level played last.
	/// </summary>
	public static int lastLevel;
	/// <summary>
	/// Set when the last played level was finished.
	/// </summary>
	public static bool finishedLastLevelSignal;

	/// <summary>
	/// Setup shared by the menu and the levels: the texts.
	/// </summary>
	public static void commonInit()
	{
		Localization.init();
	}

	/// <summary>
	/// The level's position in levelMapping counted over all rows, row 0 first, so campaign
	/// levels give 0 to 17. A level no row holds comes after all rows.
	/// </summary>
	public static int getLevelIndex(int levelId)
	{
		int offset = 0;
		foreach (int[] row in levelMapping)
		{
			int index = System.Array.IndexOf(row, levelId);
			if (index != -1)
			{
				return offset + index;
			}
			offset += row.Length;
		}
		return offset;
	}

	/// <summary>
	/// While the timer runs (from timestamp + delay for duration seconds), t is its progress
	/// from 0 to 1. A negative timestamp is a timer not started.
	/// </summary>
	public static bool timerLocalTime(float timestamp, out float t, float duration, float delay)
	{
		float elapsed = Time.time - timestamp - delay;
		t = Mathf.Clamp01(elapsed / duration);
		return timestamp >= 0f && elapsed >= 0f && elapsed <= duration;
	}

	/// <summary>
	/// From timestamp + delay on, t is the progress, past 1 once duration is over.
	/// </summary>
	public static bool timerLocalTimeUnclamped(float timestamp, out float t, float duration, float delay)
	{
		float elapsed = Time.time - timestamp - delay;
		t = elapsed / duration;
		return timestamp >= 0f && elapsed >= 0f;
	}

	public static bool timerDone(float timestamp, float duration, float delay)
	{
		return timestamp >= 0f && Time.time - timestamp - delay >= duration;
	}
}
