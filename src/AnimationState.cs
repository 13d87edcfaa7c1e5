/// <summary>
/// A state that can be stamped: stamp is the level time it was stamped (-1 = not stamped),
/// currentAtStamp the value it had then, direction the signed speed and delay the wait before
/// it starts moving.
/// </summary>
public class AnimationState : ConstraintState
{
	public float stamp = -1f;
	public float currentAtStamp;
	public float direction;
	public float delay;
}
