// Stand-in for the Unity engine: colliders, layers and physics queries answered from the scene graph.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueryTriggerInteraction { UseGlobal = 0, Collide = 2 }

	/// <summary>Layers: the engine's built-in names, and a layer of its own (8 up) for each other name asked.</summary>
	public struct LayerMask
	{
		static readonly Dictionary<string, int> layers = new Dictionary<string, int>
		{
			{ "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 },
		};
		static int nextLayer = 8;

		public static int NameToLayer(string layerName)
		{
			int layer;
			if (layers.TryGetValue(layerName, out layer)) return layer;
			if (nextLayer > 31) return -1;
			layers[layerName] = nextLayer;
			return nextLayer++;
		}
	}

	/// <summary>Collision shape; its box in local space gives the world bounds the queries use.</summary>
	public class Collider : Component
	{
		internal virtual Bounds localBox { get { return new Bounds(Vector3.zero, Vector3.one); } }

		public Bounds bounds { get { return WorldBox.Of(transform, localBox); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;

		internal override Bounds localBox { get { return new Bounds(Vector3.zero, size); } }
	}

	/// <summary>Radius 0.5 around the origin: its box is the unit box.</summary>
	public class SphereCollider : Collider
	{
	}

	/// <summary>With no mesh data, a unit box.</summary>
	public class MeshCollider : Collider
	{
		public bool convex;
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public float distance { get; internal set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	/// <summary>
	/// Queries against the colliders' world bounds. A ray made by the main camera's ScreenPointToRay
	/// (the pointer's ray) meets "ScreenQuad" colliders on their plane and otherwise only the
	/// collider(s) of pointerTarget, the object the player has put under the pointer.
	/// No collider is a trigger here, so QueryTriggerInteraction changes nothing.
	/// </summary>
	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		/// <summary>The object whose collider is under the pointer (null: nothing).</summary>
		public static GameObject pointerTarget;
		/// <summary>The world normal of the face of pointerTarget the pointer meets (zero: the face the ray's geometry gives).</summary>
		public static Vector3 pointerNormal;

		static List<Collider> Colliders(int layerMask)
		{
			var list = new List<Collider>();
			foreach (GameObject go in GameObject.all)
			{
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
				foreach (Component c in go.components)
					if (c is Collider col) list.Add(col);
			}
			return list;
		}

		/// <summary>Slab test; false when the ray starts inside the box or misses it.</summary>
		static bool RayBox(Ray ray, Bounds b, out float distance, out Vector3 normal)
		{
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			normal = Vector3.zero;
			distance = 0f;
			Vector3 lo = b.min, hi = b.max;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i];
				if (Math.Abs(d) < 1e-12f)
				{
					if (o < lo[i] || o > hi[i]) return false;
					continue;
				}
				float t1 = (lo[i] - o) / d, t2 = (hi[i] - o) / d;
				float sign = -1f;
				if (t1 > t2) { float t = t1; t1 = t2; t2 = t; sign = 1f; }
				if (t1 > tmin)
				{
					tmin = t1;
					normal = Vector3.zero;
					normal[i] = sign;
				}
				tmax = Math.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			if (tmin < 0f) return false;
			distance = tmin;
			return true;
		}

		static Bounds Grow(Bounds b, Vector3 by) { b.extents += by; return b; }

		static bool IsPointerRay(Ray ray)
		{
			return ray.camera != null && ray.camera == Camera.main;
		}

		static List<RaycastHit> Cast(Ray ray, float radius, float maxDistance, int layerMask)
		{
			var hits = new List<RaycastHit>();
			bool pointer = IsPointerRay(ray);
			int screenQuad = LayerMask.NameToLayer("ScreenQuad");
			foreach (Collider col in Colliders(layerMask))
			{
				float distance;
				Vector3 normal;
				if (pointer && col.gameObject.layer == screenQuad)
				{
					Vector3 n = col.transform.forward;
					if (!ray.MeetsPlane(col.transform.position, n, out distance)) continue;
					normal = Vector3.Dot(ray.direction, n) < 0f ? n : -n;
				}
				else if (pointer)
				{
					if (pointerTarget == null || col.gameObject != pointerTarget) continue;
					Bounds b = Grow(col.bounds, Vector3.one * radius);
					if (!RayBox(ray, b, out distance, out normal))
					{
						// the player says the pointer is on it: take the ray's nearest approach to it
						distance = Math.Max(0f, Vector3.Dot(b.center - ray.origin, ray.direction));
						normal = -ray.direction;
					}
					if (pointerNormal != Vector3.zero) normal = pointerNormal;
				}
				else if (!RayBox(ray, Grow(col.bounds, Vector3.one * radius), out distance, out normal))
				{
					continue;
				}
				if (distance > maxDistance) continue;
				hits.Add(new RaycastHit { collider = col, point = ray.GetPoint(distance), normal = normal, distance = distance });
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
		{
			List<RaycastHit> hits = Cast(ray, 0f, maxDistance, layerMask);
			hitInfo = hits.Count > 0 ? hits[0] : new RaycastHit();
			return hits.Count > 0;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask = DefaultRaycastLayers)
		{
			return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask, QueryTriggerInteraction.UseGlobal);
		}

		public static RaycastHit[] RaycastAll(Ray ray)
		{
			return Cast(ray, 0f, Mathf.Infinity, DefaultRaycastLayers).ToArray();
		}

		static int Fill(List<RaycastHit> hits, RaycastHit[] results)
		{
			int n = Math.Min(hits.Count, results.Length);
			for (int i = 0; i < n; i++) results[i] = hits[i];
			return n;
		}

		public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
		{
			return Fill(Cast(ray, 0f, maxDistance, layerMask), results);
		}

		public static int SphereCastNonAlloc(Ray ray, float radius, RaycastHit[] results, float maxDistance, int layerMask, QueryTriggerInteraction queryTriggerInteraction)
		{
			return Fill(Cast(ray, radius, maxDistance, layerMask), results);
		}

		/// <summary>Half extents of the axis-aligned box around an oriented box.</summary>
		static Vector3 AxisAligned(Vector3 halfExtents, Quaternion orientation)
		{
			Vector3 ax = orientation * new Vector3(halfExtents.x, 0f, 0f);
			Vector3 ay = orientation * new Vector3(0f, halfExtents.y, 0f);
			Vector3 az = orientation * new Vector3(0f, 0f, halfExtents.z);
			return new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
		}

		/// <summary>Sweeps the box; colliders it overlaps at the start come back at distance 0 with point zero, as in the engine.</summary>
		public static RaycastHit[] BoxCastAll(Vector3 center, Vector3 halfExtents, Vector3 direction, Quaternion orientation, float maxDistance)
		{
			Vector3 half = AxisAligned(halfExtents, orientation);
			Ray ray = new Ray(center, direction);
			var hits = new List<RaycastHit>();
			foreach (Collider col in Colliders(DefaultRaycastLayers))
			{
				Bounds b = Grow(col.bounds, half);
				float distance;
				Vector3 normal;
				if (b.Contains(center))
					hits.Add(new RaycastHit { collider = col, point = Vector3.zero, normal = -ray.direction, distance = 0f });
				else if (RayBox(ray, b, out distance, out normal) && distance <= maxDistance)
					hits.Add(new RaycastHit { collider = col, point = ray.GetPoint(distance) - Vector3.Scale(normal, half), normal = normal, distance = distance });
			}
			return hits.ToArray();
		}

		/// <summary>On all layers.</summary>
		public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation)
		{
			Bounds box = new Bounds(center, AxisAligned(halfExtents, orientation) * 2f);
			var list = new List<Collider>();
			foreach (Collider col in Colliders(~0))
			{
				Bounds b = col.bounds;
				Vector3 d = b.center - box.center, e = b.extents + box.extents;
				if (Math.Abs(d.x) <= e.x && Math.Abs(d.y) <= e.y && Math.Abs(d.z) <= e.z) list.Add(col);
			}
			return list.ToArray();
		}
	}
}
