using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's texts by key, read from the Resources text asset "Localization": one "key=value"
/// per line.
/// </summary>
public class Localization
{
	static Dictionary<string, string> dictionary;

	/// <summary>
	/// Reads the strings file the first time it is called.
	/// </summary>
	public static void init()
	{
		if (dictionary != null)
		{
			return;
		}
		dictionary = new Dictionary<string, string>();
		TextAsset asset = Resources.Load<TextAsset>("Localization");
		foreach (string line in asset.text.Split('\n'))
		{
			int split = line.IndexOf('=');
			if (split > 0)
			{
				dictionary[line.Substring(0, split)] = line.Substring(split + 1).TrimEnd('\r');
			}
		}
	}

	/// <summary>
	/// The text for the key; a key the file does not hold is returned as it is.
	/// </summary>
	public static string lookupInDictionary(string key)
	{
		string value;
		return dictionary.TryGetValue(key, out value) ? value : key;
	}

	/// <summary>
	/// Replaces every UI text of the loaded scenes that holds a key with that key's text.
	/// </summary>
	public static void translateCurrentScene()
	{
		foreach (Text text in Object.FindObjectsOfType<Text>())
		{
			string value;
			if (text.text != null && dictionary.TryGetValue(text.text, out value))
			{
				text.text = value;
			}
		}
	}
}
