/// <summary>
/// A value that is dragged, committed and displayed: current is what is shown, target where it
/// animates to, commited the last value a finished drag settled on, displayed the value last
/// synced to the scene. Values stay within min and max, or wrap with RepeatMode.Repeat.
/// Every state is an Element; this class and AnimationState are the types some callers name.
/// </summary>
public class ConstraintState
{
	public float current;
	public float target;
	public float commited;
	public float displayed;
	public float min = 0f;
	public float max = 1f;
	public RepeatMode repeatMode;
}
