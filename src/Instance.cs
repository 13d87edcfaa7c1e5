using System;

/// <summary>
/// One exported level object, named "parent.identifier" ("" parent: the identifier alone). As the
/// engine deserializes it, strings default to "" and arrays to empty.
/// </summary>
[Serializable]
public class Instance
{
	public string parent = "";
	public string identifier = "";
	public Tag[] tags = new Tag[0];
	/// <summary>Camera groups; an object can be tapped from a camera sharing a group with it.</summary>
	public int[] groups = new int[0];
	/// <summary>Animation frames that current (0 to 1) samples when the element has no axis.</summary>
	public ObjectFrame[] frames = new ObjectFrame[0];
}
