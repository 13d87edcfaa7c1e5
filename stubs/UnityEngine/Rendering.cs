// Stand-in for the Unity engine: meshes, materials, renderers, line renderers, particle systems, audio and text assets (plain state holders).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Named floats of a material (colours are drawn by nothing and read by no one, so not kept).</summary>
	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public Material(Material source)
		{
			name = source.name;
			floats = new Dictionary<string, float>(source.floats);
		}

		/// <summary>For Resources.Load's placeholders.</summary>
		internal Material() { }

		public void SetColor(string name, Color value) { }
		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { float f; return floats.TryGetValue(name, out f) ? f : 0f; }
	}

	/// <summary>Placeholder mesh: its bounds are the unit box around the origin.</summary>
	public class Mesh : Object
	{
		public Bounds bounds = new Bounds(Vector3.zero, Vector3.one);
	}

	public class MeshFilter : Component
	{
		Mesh m_Mesh;

		public Mesh mesh { get { if (m_Mesh == null) m_Mesh = new Mesh(); return m_Mesh; } }
	}

	/// <summary>Bounds in world space of a local box (the axis-aligned box around its transformed corners).</summary>
	static class WorldBox
	{
		public static Bounds Of(Transform t, Bounds local)
		{
			Vector3 lo = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity);
			Vector3 hi = -lo;
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = local.center + Vector3.Scale(local.extents, new Vector3((i & 1) == 0 ? -1f : 1f, (i & 2) == 0 ? -1f : 1f, (i & 4) == 0 ? -1f : 1f));
				Vector3 w = t.TransformPoint(corner);
				lo = Vector3.Min(lo, w);
				hi = Vector3.Max(hi, w);
			}
			return new Bounds((lo + hi) * 0.5f, hi - lo);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material m_Material;
		bool instanced;

		public Material sharedMaterial { get { return m_Material; } set { m_Material = value; instanced = false; } }

		/// <summary>This renderer's own copy of the material (made on first use, as the engine does).</summary>
		public Material material
		{
			get
			{
				if (!instanced && m_Material != null) { m_Material = new Material(m_Material); m_Material.name += " (Instance)"; instanced = true; }
				return m_Material;
			}
			set { m_Material = value; instanced = true; }
		}

		/// <summary>Nothing culls: an enabled renderer on an active object counts as seen.</summary>
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }

		public Bounds bounds
		{
			get
			{
				MeshFilter f = GetComponent<MeshFilter>();
				return WorldBox.Of(transform, f != null ? f.mesh.bounds : new Bounds(Vector3.zero, Vector3.one));
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
		Vector3[] positions = new Vector3[0];
		public float startWidth = 1f;
		public float endWidth = 1f;

		public int positionCount
		{
			get { return positions.Length; }
			set { Array.Resize(ref positions, value); }
		}

		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
	}

	/// <summary>Shows nothing.</summary>
	public class ParticleSystem : Component
	{
		public void Play() { }
		public void Stop() { }
	}

	public static class RenderSettings
	{
		public static Color fogColor = Color.white;
		public static Material skybox;
	}

	public class AudioClip : Object
	{
	}

	/// <summary>Plays nothing; isPlaying follows Play, Stop and Pause.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool mute;
		/// <summary>0: 2D, 1: 3D.</summary>
		public float spatialBlend;
		public float minDistance = 1f;
		public float maxDistance = 500f;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
	}

	/// <summary>A text file of the Resources folder.</summary>
	public class TextAsset : Object
	{
		readonly byte[] data;

		internal TextAsset(byte[] data) { this.data = data; }

		public string text { get { return new System.IO.StreamReader(new System.IO.MemoryStream(data), System.Text.Encoding.UTF8, true).ReadToEnd(); } }
	}
}
