using UnityEngine;

/// <summary>
/// How an item sits in its inventory slot.
/// </summary>
public class ItemTransformOffset
{
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 scale;

	public ItemTransformOffset(Vector3 position, Quaternion rotation, Vector3 scale)
	{
		this.position = position;
		this.rotation = rotation;
		this.scale = scale;
	}

	/// <summary>
	/// Position, rotation as euler angles in degrees, and a uniform scale.
	/// </summary>
	public ItemTransformOffset(float x, float y, float z, float rotationX, float rotationY, float rotationZ, float scale)
		: this(new Vector3(x, y, z), Quaternion.Euler(rotationX, rotationY, rotationZ), new Vector3(scale, scale, scale))
	{
	}
}
