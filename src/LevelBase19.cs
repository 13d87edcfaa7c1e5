/// <summary>
/// Passes four names to CameraControls.registerElement in initLevel and stores each returned
/// Element in a static field, handle's as "down.handle".
/// </summary>
public class LevelBase19 : LevelBase {

		public static Element door;
		public static Element camMain;
		public static Element down;
		public static Element handle;

		public static void initLevel()
		{
			door = CameraControls.registerElement("door");
			camMain = CameraControls.registerElement("camMain");
			down = CameraControls.registerElement("down");
			handle = CameraControls.registerElement("down.handle");
		}
}
