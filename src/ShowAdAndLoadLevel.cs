/// <summary>
/// The level the "Ads" scene loads after its ad; that scene is not in the sources.
/// </summary>
public static class ShowAdAndLoadLevel
{
	public static int levelToLoad;
}
