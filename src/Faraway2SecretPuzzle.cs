/*
 * Shows a grid of toggle buttons that must match a fixed on/off pattern. A match starts a
 * half-second white fade and then loads Level20, while Back runs the same fade and returns to
 * MainMenu. ButtonClicked and Back only set loadLevel and loadLevelTimestamp, and Update reads
 * both each frame to pick the fade and the scene to load.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Faraway2SecretPuzzle : MonoBehaviour
{
	float startTimestamp;
	/// <summary>
	/// Entry i is the required isOn state of buttons[i], so buttons must not be longer than this
	/// array.
	/// </summary>
	bool[] buttonPuzzleCorrect = { false, false, false, false, false, false, false, true, false, false, true, false, true, true, true, true, true, true, true, true, true, true, true, true, false, true, false, false, true, false, false, false, false, false, false, false };

	public GameObject[] buttons;
	public GameObject screenOverlay;
	public GameObject screenLoading;

	/// <summary>
	/// Stays -1 until ButtonClicked or Back stamps it with Time.time.
	/// </summary>
	float loadLevelTimestamp = -1f;
	bool loadLevel = false;

	// Use this for initialization
	void Start()
	{
		startTimestamp = Time.time;
	}

	// Update is called once per frame
	void Update()
	{
		Localization.init();
		Localization.translateCurrentScene();

		float t;
		// The leaving fade is tested first, so it overrides the opening fade-in if a button is
		// pressed within the first second.
		if (Menu.timerLocalTimeUnclamped(loadLevelTimestamp, out t, 0.5f, 0f))
		{
			screenOverlay.GetComponent<Image>().color = new Color(1f, 1f, 1f, Mathf.Clamp01(t));
			screenOverlay.SetActive(true);
		}
		else if (Menu.timerLocalTime(startTimestamp, out t, 1f, 0f))
		{
			screenOverlay.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f - t);
			screenOverlay.SetActive(true);
		}
		else
		{
			screenOverlay.SetActive(false);
		}

		// Once the half-second fade is done, the overlay is forced fully opaque and the scene
		// chosen by loadLevel is loaded.
		if (Menu.timerDone(loadLevelTimestamp, 0.5f, 0f))
		{
			screenOverlay.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
			screenOverlay.SetActive(true);
			screenLoading.SetActive(true);

			if (loadLevel)
			{
				SceneManager.LoadScene("Level20");
			}
			else
			{
				SceneManager.LoadScene("MainMenu");
			}
		}
	}

	public void ButtonClicked()
	{
		bool correct = true;
		for (int i = 0; i < buttons.Length; i++)
		{
			// A single mismatch clears correct, and a wrong pattern leaves the timestamp
			// untouched, so nothing happens.
			if (buttonPuzzleCorrect[i] && !buttons[i].GetComponent<Toggle>().isOn ||
				!buttonPuzzleCorrect[i] && buttons[i].GetComponent<Toggle>().isOn)
			{
				correct = false;
			}
		}

		if (correct)
		{
			loadLevel = true;
			loadLevelTimestamp = Time.time;
		}
	}

	public void Back()
	{
		loadLevel = false;
		loadLevelTimestamp = Time.time;
	}
}
