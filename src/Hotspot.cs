/// <summary>
/// A value an element can rest at, and how near a value must be to count as at it.
/// </summary>
public class Hotspot
{
	public float position;
	public float radius;

	public Hotspot(float position, float radius)
	{
		this.position = position;
		this.radius = radius;
	}
}
