/// <summary>
/// One look axis: current follows the drag and eases back to start; currentSmooth is the shown
/// value, softly held within min and max.
/// </summary>
public class CameraAxisRotation
{
	public float current;
	public float currentSmooth;
	public float start;
	public float min;
	public float max;
}
