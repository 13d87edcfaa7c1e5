using System;

/// <summary>
/// A tag on a level object, such as "break" or "fw" (forward hits, properties[0] the target).
/// </summary>
[Serializable]
public class Tag
{
	public string name = "";
	public string[] properties = new string[0];
}
