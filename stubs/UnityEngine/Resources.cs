// Stand-in for the Unity engine: Resources.Load from the game's Resources folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Text assets are read from Resources/&lt;path&gt;.* beside the program; anything else (prefabs,
	/// materials, clips, particle systems) is a blank placeholder named after the path: a prefab is an
	/// empty GameObject outside the scene, a component comes on such a GameObject. Each path and type
	/// gives the same object every time, as assets do.
	/// </summary>
	public static class Resources
	{
		static readonly Dictionary<Tuple<string, Type>, Object> loaded = new Dictionary<Tuple<string, Type>, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			var key = Tuple.Create(path, systemTypeInstance);
			Object asset;
			if (loaded.TryGetValue(key, out asset) && asset) return asset;
			// A text asset that isn't there is null, as in the engine; other assets are placeholders.
			asset = Read(path, systemTypeInstance) ?? (systemTypeInstance == typeof(TextAsset) ? null : Placeholder(path, systemTypeInstance));
			loaded[key] = asset;
			return asset;
		}

		static TextAsset Read(string path, Type type)
		{
			if (!type.IsAssignableFrom(typeof(TextAsset))) return null;
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string[] files = Directory.GetFiles(dir, Path.GetFileName(full) + ".*");
			if (files.Length == 0) return null;
			return new TextAsset(File.ReadAllBytes(files[0])) { name = Path.GetFileName(path) };
		}

		static Object Placeholder(string path, Type type)
		{
			string name = Path.GetFileName(path);
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				var go = new GameObject(name, false, false) { isAsset = true };
				if (typeof(Component).IsAssignableFrom(type) && type != typeof(Transform)) return go.AddComponent(type);
				return type == typeof(Transform) ? (Object)go.transform : go;
			}
			var asset = (Object)Activator.CreateInstance(type, true);
			asset.name = name;
			return asset;
		}

		internal static void Reset() { loaded.Clear(); }
	}
}
