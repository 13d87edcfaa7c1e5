using UnityEngine;

public partial class CameraControls : MonoBehaviour
{
	/// <summary>
	/// One view on the camera stack (or an action shot): the camera element, the path to it and the
	/// player's look offset while there.
	/// </summary>
	public class EscapeCamera
	{
		public Element reference;
		/// <summary>Waypoints to the camera, ending on it.</summary>
		public Element[] via;
		/// <summary>Waypoints walked in reverse when this view is popped.</summary>
		public Element[] viaBack;
		/// <summary>Look offset in degrees (yaw, pitch) and its value when the last drag ended.</summary>
		public float axisX;
		public float axisY;
		public float commitedAxisX;
		public float commitedAxisY;
		/// <summary>Level time the view became active (or the action shot was asked for).</summary>
		public float timestamp;
		/// <summary>Action shot timing: hold, wait before, and blend in/out.</summary>
		public float duration;
		public float delay;
		public float transition;
		/// <summary>Path length, divided by the push speed; the original is kept for the way back.</summary>
		public float distance;
		public float distanceOriginal;
		/// <summary>Easing the look offset back to zero.</summary>
		public bool recenter;
	}
}
