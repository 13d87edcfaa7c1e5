/// <summary>
/// The sound played while the camera moves between two cameras (either way). A null camera
/// stands for the level start.
/// </summary>
public class CameraPairSound
{
	public Element camera1;
	public Element camera2;
	public Sound sound;
	/// <summary>Set each frame while the camera travels (stopped) or has arrived (started); the sound fades on these. -1 = not yet.</summary>
	public float startedTime = -1f;
	public float stoppedTime = -1f;

	public CameraPairSound(Element camera1, Element camera2, Sound sound)
	{
		this.camera1 = camera1;
		this.camera2 = camera2;
		this.sound = sound;
	}
}
