using UnityEngine;

/// <summary>
/// On the scene object tagged "Level": the level's id and the data of its objects.
/// </summary>
public class LevelContainer : MonoBehaviour
{
	public int levelId;
	public LevelData levelData;
}
