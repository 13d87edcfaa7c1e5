using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A note panel: which note of the level it is ("2/3"), its date, its text and the footer that
/// only the third note fills.
/// </summary>
public class Note : MonoBehaviour
{
	public Text count;
	public Text date;
	public Text text;
	public Text footer;
}
