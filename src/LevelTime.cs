/// <summary>
/// The level's own clock, set by CameraControls each frame: time counts from the level start and
/// carries on from a resumed save.
/// </summary>
public static class LevelTime
{
	public static float time;
	public static float deltaTime;
}
