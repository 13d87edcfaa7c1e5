using System;

/// <summary>
/// The exported data of a level's objects.
/// </summary>
[Serializable]
public class LevelData
{
	public Instance[] instances = new Instance[0];
}
