using UnityEngine;

/// <summary>
/// The frame shown around an action shot; extent is how far it is shown in (0 to 1).
/// </summary>
public class ActionCameraFrame : MonoBehaviour
{
	public float extent;
}
