using UnityEngine;

/// <summary>
/// One piece of the camera's animated path: a quadratic curve through A, B and C, and its length.
/// </summary>
public class CameraSegment
{
	public Vector3 positionA;
	public Vector3 positionB;
	public Vector3 positionC;
	public Quaternion rotationA;
	public Quaternion rotationB;
	public Quaternion rotationC;
	public float length;
	/// <summary>The view this piece leads back to, or null.</summary>
	public CameraControls.EscapeCamera returnPoint;
}
