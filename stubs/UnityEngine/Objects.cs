// Stand-in for the Unity engine: Object, GameObject, Component, Transform, MonoBehaviour and the engine loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>Base of every engine object; == null and the implicit bool see destroyed objects as null.</summary>
	public class Object
	{
		string m_Name = "";
		internal bool destroyed;

		public string name
		{
			get { return this is Component c && !ReferenceEquals(c.gameObject, null) ? c.gameObject.m_Name : m_Name; }
			set { if (this is Component c && !ReferenceEquals(c.gameObject, null)) c.gameObject.m_Name = value; else m_Name = value; }
		}

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static Object Instantiate(Object original) { return Cloner.Clone(original, null, false, null); }
		public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, false, null); }
		public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object { return (T)Cloner.Clone(original, parent, instantiateInWorldSpace, null); }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)Cloner.Clone(original, null, false, Tuple.Create(position, rotation));
		}

		/// <summary>Destroys at once (the engine waits for the end of the frame); scripts get OnDestroy.</summary>
		public static void Destroy(Object obj)
		{
			if (!obj) return;
			if (obj is GameObject go) go.DestroyTree();
			else if (obj is Transform) Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
			else if (obj is Component c) { c.gameObject.components.Remove(c); c.Kill(); }
			else obj.destroyed = true;
		}

		public static void DestroyObject(Object obj) { Destroy(obj); }

		/// <summary>The components (or objects) of the type on every active object.</summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			var list = new List<T>();
			foreach (GameObject go in GameObject.all)
			{
				if (!go.activeInHierarchy) continue;
				if (go is T g) list.Add(g);
				foreach (Component c in go.components) if (c is T t) list.Add(t);
			}
			return list.ToArray();
		}
	}

	/// <summary>Copies objects for Instantiate: the tree, its components, and references into the tree remapped.</summary>
	static class Cloner
	{
		public static Object Clone(Object original, Transform parent, bool worldSpace, Tuple<Vector3, Quaternion> pose)
		{
			if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
			if (srcGo == null)
			{
				// This is a plain member-wise copy, so a reference field is shared with the
				// original. A Material's table of floats is one such field, and SetFloat on the
				// copy then changes the original too. Unity gives the clone its own data.
				Object copy = original.ShallowCopy();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			var created = new List<Component>();
			GameObject root = CopyTree(srcGo, map, created);
			root.name = srcGo.name + "(Clone)";
			foreach (Component c in created) Remap(c, map);

			Transform t = root.transform;
			if (pose != null)
			{
				t.SetParent(parent, false);
				t.position = pose.Item1;
				t.rotation = pose.Item2;
			}
			else if (parent != null)
			{
				if (worldSpace)
				{
					t.SetParent(parent, false);
					t.position = srcGo.transform.position;
					t.rotation = srcGo.transform.rotation;
				}
				else
				{
					t.SetParent(parent, false);
				}
			}
			else
			{
				t.localPosition = srcGo.transform.position;
				t.localRotation = srcGo.transform.rotation;
			}
			GameObject.Register(root);
			root.AwakeTree();
			return map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map, List<Component> created)
		{
			var go = new GameObject(src.name, src.transform is RectTransform, false);
			go.tag = src.tag;
			go.layer = src.layer;
			go.activeSelf = src.activeSelf;
			map[src] = go;
			Transform st = src.transform, t = go.transform;
			t.m_LocalPosition = st.m_LocalPosition;
			t.m_LocalRotation = st.m_LocalRotation;
			t.m_LocalScale = st.m_LocalScale;
			if (st is RectTransform sr) ((RectTransform)t).CopyFrom(sr);
			map[st] = t;
			foreach (Component sc in src.components)
			{
				if (sc is Transform) continue;
				// Every field is copied, serialized or not. Unity copies only serialized fields
				// into the clone, so there a private field without SerializeField starts at its
				// default, while here it keeps the original's value.
				Component c = (Component)sc.ShallowCopy();
				c.gameObject = go;
				if (c is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
				go.components.Add(c);
				map[sc] = c;
				created.Add(c);
			}
			foreach (Transform child in st.children)
			{
				Transform ct = CopyTree(child.gameObject, map, created).transform;
				ct.parent0 = t;
				t.children.Add(ct);
			}
			return go;
		}

		static void Remap(Component c, Dictionary<Object, Object> map)
		{
			for (Type type = c.GetType(); type != null && type != typeof(Object); type = type.BaseType)
			{
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly) continue;
					object v = f.GetValue(c);
					if (v is Object o)
					{
						if (map.TryGetValue(o, out Object m)) f.SetValue(c, m);
					}
					else if (v is Array a)
					{
						Array copy = (Array)a.Clone();
						if (!a.GetType().GetElementType().IsValueType)
							for (int i = 0; i < copy.Length; i++)
								if (copy.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) copy.SetValue(m, i);
						f.SetValue(c, copy);
					}
					else if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
					{
						IList copy = (IList)Activator.CreateInstance(v.GetType());
						foreach (object e in list) copy.Add(e is Object eo && map.TryGetValue(eo, out Object m) ? m : e);
						f.SetValue(c, copy);
					}
				}
			}
		}
	}

	/// <summary>
	/// Only Sphere is defined here; Unity's enum also has Capsule, Cylinder, Cube, Plane and Quad.
	/// </summary>
	public enum PrimitiveType { Sphere = 0 }

	public sealed class GameObject : Object
	{
		/// <summary>Every live scene object (not the assets Resources.Load hands out).</summary>
		internal static readonly List<GameObject> all = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		internal bool isAsset;
		Transform m_Transform;

		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, false, true) { }

		public GameObject(string name, params Type[] components) : this(name, false, true)
		{
			foreach (Type t in components) AddComponent(t);
		}

		internal GameObject(string name, bool rect, bool register)
		{
			this.name = name;
			m_Transform = rect ? new RectTransform() : new Transform();
			m_Transform.gameObject = this;
			components.Add(m_Transform);
			if (register) Register(this);
		}

		internal static void Register(GameObject root)
		{
			all.Add(root);
			foreach (Transform child in root.transform.children) Register(child.gameObject);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get; internal set; } = true;

		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && !isAsset && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			// Only Awake is sent. This stub never sends OnEnable or OnDisable, which Unity sends
			// when an object is switched on or off.
			if (value && activeInHierarchy) AwakeTree();
		}

		/// <summary>Awake on every component of this active subtree not yet awoken.</summary>
		internal void AwakeTree()
		{
			if (!activeInHierarchy) return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed) { mb.awoken = true; PlayerLoop.Send(mb, "Awake"); }
			foreach (Transform child in m_Transform.children.ToArray()) child.gameObject.AwakeTree();
		}

		internal void DestroyTree()
		{
			foreach (Transform child in m_Transform.children.ToArray()) child.gameObject.DestroyTree();
			if (m_Transform.parent != null) m_Transform.parent.children.Remove(m_Transform);
			m_Transform.parent0 = null;
			all.Remove(this);
			foreach (Component c in components.ToArray()) c.Kill();
			destroyed = true;
		}

		public Component AddComponent(Type type)
		{
			if (type == typeof(RectTransform) && !(m_Transform is RectTransform)) return ToRectTransform();
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour mb && activeInHierarchy) { mb.awoken = true; PlayerLoop.Send(mb, "Awake"); }
			return c;
		}

		/// <summary>A UI object: its Transform becomes a RectTransform with the same pose and place.</summary>
		RectTransform ToRectTransform()
		{
			Transform old = m_Transform;
			var rt = new RectTransform { gameObject = this };
			rt.m_LocalPosition = old.m_LocalPosition;
			rt.m_LocalRotation = old.m_LocalRotation;
			rt.m_LocalScale = old.m_LocalScale;
			rt.parent0 = old.parent0;
			if (old.parent0 != null) old.parent0.children[old.parent0.children.IndexOf(old)] = rt;
			foreach (Transform child in old.children) { child.parent0 = rt; rt.children.Add(child); }
			components[components.IndexOf(old)] = rt;
			old.destroyed = true;
			m_Transform = rt;
			return rt;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public T GetComponent<T>() { foreach (Component c in components) if (c is T t) return t; return default(T); }

		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			foreach (Component c in components) if (c is T t) list.Add(t);
			return list.ToArray();
		}

		/// <summary>Active object by name; a name with '/' is a path of names down the hierarchy ('/' first: from a root).</summary>
		public static GameObject Find(string name)
		{
			bool fromRoot = name.StartsWith("/");
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject go in all.ToArray())
			{
				if (!go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				Transform t = go.transform;
				bool ok = true;
				for (int i = parts.Length - 2; i >= 0 && ok; i--)
				{
					t = t.parent;
					ok = t != null && t.name == parts[i];
				}
				if (ok && fromRoot && t.parent != null) ok = false;
				if (ok) return go;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in all) if (go.activeInHierarchy && go.tag == tag) return go;
			return null;
		}

		/// <summary>A named object with a placeholder mesh, a renderer and a collider of the primitive's shape (the sphere is the only one asked for).</summary>
		public static GameObject CreatePrimitive(PrimitiveType type)
		{
			var go = new GameObject(type.ToString());
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>();
			go.AddComponent<SphereCollider>();
			return go;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		/// <summary>Marks it destroyed; a script that has woken gets OnDestroy first.</summary>
		internal void Kill()
		{
			if (this is MonoBehaviour mb && mb.awoken && !destroyed) PlayerLoop.Send(mb, "OnDestroy");
			destroyed = true;
		}
	}

	/// <summary>Nothing disables a behaviour here, so it is enabled while its object is active.</summary>
	public class Behaviour : Component
	{
		public bool isActiveAndEnabled { get { return this && gameObject.activeInHierarchy; } }
	}

	/// <summary>Base of scripts; the loop calls their messages (Awake, Start, Update, LateUpdate, OnGUI) by reflection.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}

	/// <summary>Place in the scene graph: local pose stored, world pose derived through the parents.</summary>
	public class Transform : Component
	{
		internal Vector3 m_LocalPosition = Vector3.zero;
		internal Quaternion m_LocalRotation = Quaternion.identity;
		internal Vector3 m_LocalScale = Vector3.one;
		internal Transform parent0;
		internal readonly List<Transform> children = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = Quaternion.Normalize(value); } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

		public Vector3 position
		{
			get { return parent0 == null ? m_LocalPosition : parent0.TransformPoint(m_LocalPosition); }
			set { m_LocalPosition = parent0 == null ? value : parent0.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return parent0 == null ? m_LocalRotation : parent0.rotation * m_LocalRotation; }
			set { m_LocalRotation = Quaternion.Normalize(parent0 == null ? value : Quaternion.Inverse(parent0.rotation) * value); }
		}

		public Vector3 lossyScale { get { return parent0 == null ? m_LocalScale : Vector3.Scale(parent0.lossyScale, m_LocalScale); } }

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Transform parent { get { return parent0; } }

		public int childCount { get { return children.Count; } }

		/// <summary>
		/// An index out of range throws the list's ArgumentOutOfRangeException here; Unity throws
		/// its own UnityException.
		/// </summary>
		public Transform GetChild(int index) { return children[index]; }

		public void SetParent(Transform parent) { SetParent(parent, true); }

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			bool wasActive = gameObject.activeInHierarchy;
			if (parent0 != null) parent0.children.Remove(this);
			parent0 = parent;
			if (parent != null) parent.children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				m_LocalScale = parent == null ? scale : Unscale(scale, parent.lossyScale);
			}
			if (!wasActive && gameObject.activeInHierarchy) gameObject.AwakeTree();
		}

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, p);
			return parent0 == null ? v : parent0.TransformPoint(v);
		}

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = parent0 == null ? p : parent0.InverseTransformPoint(p);
			return Unscale(Quaternion.Inverse(m_LocalRotation) * (v - m_LocalPosition), m_LocalScale);
		}

		/// <summary>v divided by the scale, axis by axis (0 where the scale is 0).</summary>
		static Vector3 Unscale(Vector3 v, Vector3 scale)
		{
			return new Vector3(scale.x != 0f ? v.x / scale.x : 0f, scale.y != 0f ? v.y / scale.y : 0f, scale.z != 0f ? v.z / scale.z : 0f);
		}

		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
		public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}

		/// <summary>Child by name; a name with '/' is a path of child names.</summary>
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.children) if (c.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}
	}

	/// <summary>
	/// The engine's frame loop, driven by the player: Frame advances Time, runs Start, Update,
	/// LateUpdate and OnGUI on every script of every active object, then ends the frame's input.
	/// </summary>
	public static class PlayerLoop
	{
		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();

		static MethodInfo Find(Type type, string message, int arity)
		{
			var key = Tuple.Create(type, message);
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
			{
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == message && mi.GetParameters().Length == arity) { m = mi; break; }
			}
			methods[key] = m;
			return m;
		}

		/// <summary>Calls the script's message if it has one (any access); an exception is logged, as the engine does.</summary>
		internal static void Send(MonoBehaviour mb, string message, params object[] args)
		{
			MethodInfo m = Find(mb.GetType(), message, args.Length);
			if (m == null) return;
			try { m.Invoke(mb, args); }
			catch (TargetInvocationException e) { errors.Add(e.InnerException); Debug.LogException(e.InnerException); }
		}

		/// <summary>The exceptions scripts threw since the last Reset, so a run can tell it went clean.</summary>
		public static readonly List<Exception> errors = new List<Exception>();

		static List<MonoBehaviour> Live()
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject go in GameObject.all.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components) if (c is MonoBehaviour mb) list.Add(mb);
			return list;
		}

		static void SendAll(List<MonoBehaviour> list, string message)
		{
			foreach (MonoBehaviour mb in list) if (mb.started && mb.isActiveAndEnabled) Send(mb, message);
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (MonoBehaviour mb in Live())
				if (!mb.started && mb.isActiveAndEnabled) { mb.started = true; Send(mb, "Start"); }
			SendAll(Live(), "Update");
			SendAll(Live(), "LateUpdate");
			// Only mouse button 0's down and up and a Repaint reach OnGUI. None of them is
			// preceded by the Layout event Unity sends before each one, and no key events are
			// sent.
			if (Input.GetMouseButtonDown(0)) Gui(EventType.MouseDown);
			if (Input.GetMouseButtonUp(0)) Gui(EventType.MouseUp);
			Gui(EventType.Repaint);
			Input.EndFrame();
		}

		static void Gui(EventType type)
		{
			Event.current = new Event { type = type, button = 0, mousePosition = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y) };
			foreach (MonoBehaviour mb in Live())
			{
				if (Event.current.type == EventType.Used) break;
				if (mb.started && mb.isActiveAndEnabled) Send(mb, "OnGUI");
			}
		}

		/// <summary>The application loses (true) or regains (false) focus: OnApplicationPause(bool) on every active script.</summary>
		public static void ApplicationPause(bool paused)
		{
			foreach (MonoBehaviour mb in Live()) if (mb.isActiveAndEnabled) Send(mb, "OnApplicationPause", paused);
		}

		/// <summary>Destroys every object and clears the engine's static state, for a fresh scene.</summary>
		public static void Reset()
		{
			foreach (GameObject go in GameObject.all.ToArray()) if (go.transform.parent == null) Object.Destroy(go);
			GameObject.all.Clear();
			errors.Clear();
			Time.time = 0f;
			Time.deltaTime = 0f;
			Input.Reset();
			Physics.pointerTarget = null;
			Physics.pointerNormal = Vector3.zero;
			Random.Reset();
			EventSystems.EventSystem.current = null;
			SceneManagement.SceneManager.Reset();
			Resources.Reset();
			Event.current = new Event();
		}
	}
}

namespace UnityEngine
{
	/// <summary>Marks a private field the engine serializes (and Instantiate copies).</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}

namespace UnityEngine.Serialization
{
	/// <summary>No script uses it; it is here for the namespace the scripts import.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class FormerlySerializedAsAttribute : Attribute
	{
	}
}

namespace UnityEngine.Video
{
	/// <summary>No script uses it; it is here for the namespace the scripts import.</summary>
	public class VideoPlayer : Behaviour
	{
	}
}
