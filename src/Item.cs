using UnityEngine;

/// <summary>
/// An inventory entry: the item's id, the scene element it was taken from and its copy in the slot.
/// </summary>
public class Item
{
	public int itemId;
	public Element sceneItem;
	public GameObject gameObject;
	/// <summary>Level time of the pickup or of the last drop, which restarts the return to the slot.</summary>
	public float pickupTimestamp;
	/// <summary>Bounds of the scene item's mesh, in its local space.</summary>
	public BoundingSphere boundingSphere;
	/// <summary>Local pose in the slot to return from.</summary>
	public Vector3 originalPosition;
	public Quaternion originalRotation;
	public Vector3 originalScale;
}
