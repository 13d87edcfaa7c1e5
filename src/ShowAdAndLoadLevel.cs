using UnityEngine;

/// <summary>
/// The script of the "Ads" scene, which shows an ad and then loads the level levelToLoad.
/// </summary>
public class ShowAdAndLoadLevel : MonoBehaviour
{
	public static int levelToLoad;
}
