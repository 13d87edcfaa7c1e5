// Stand-in for the Unity engine: Camera with a perspective projection.
using System;

namespace UnityEngine
{
	/// <summary>Perspective camera looking down its transform's forward axis; rect is the normalized viewport.</summary>
	public class Camera : Behaviour
	{
		/// <summary>Vertical field of view in degrees.</summary>
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		/// <summary>The camera on the active object tagged "MainCamera", else the first camera on an active object.</summary>
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (GameObject go in GameObject.all)
				{
					if (!go.activeInHierarchy) continue;
					Camera cam = go.GetComponent<Camera>();
					if (cam == null) continue;
					if (go.tag == "MainCamera") return cam;
					if (first == null) first = cam;
				}
				return first;
			}
		}

		public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); } }
		public float aspect { get { Rect p = pixelRect; return p.height > 0f ? p.width / p.height : 1f; } }

		float tanHalf { get { return (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }

		/// <summary>Ray from the near plane through the screen point (pixels); marked as made by this camera.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 v = ScreenToViewportPoint(position);
			float t = tanHalf;
			Vector3 local = new Vector3((v.x * 2f - 1f) * t * aspect, (v.y * 2f - 1f) * t, 1f);
			Quaternion rot = transform.rotation;
			Ray ray = new Ray(transform.position + rot * (local * nearClipPlane), rot * local);
			ray.camera = this;
			return ray;
		}

		/// <summary>Screen pixels; z is the distance in front of the camera along its forward axis.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float t = tanHalf;
			float z = local.z;
			Vector3 viewport = new Vector3((local.x / (z * t * aspect) + 1f) * 0.5f, (local.y / (z * t) + 1f) * 0.5f, z);
			return ViewportToScreenPoint(viewport);
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3((position.x - p.x) / p.width, (position.y - p.y) / p.height, position.z);
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect p = pixelRect;
			return new Vector3(p.x + position.x * p.width, p.y + position.y * p.height, position.z);
		}
	}
}
