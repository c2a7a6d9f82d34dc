/*
 * Switches a menu between the mode chooser and one of three difficulty panels, recording the
 * choice as 0/1 PlayerPrefs flags. Awake opens the panel whose flag is 1; Start, which runs after
 * Awake, shows the chooser and zeroes all three flags. Each button sets its own flag to 1, clears
 * the other two, shows only its panel and hides the back button.
 */
using UnityEngine;

public class Modes : MonoBehaviour {

	public GameObject Mode;
	public GameObject EasyMode;
	public GameObject MediumMode;
	public GameObject HardMode;

	public GameObject backButton;

	// Use this for initialization
	void Awake () {

		// The checks run in order, so if several flags are 1 the later one decides what is shown:
		// hard over medium over easy.
		if (PlayerPrefs.GetInt ("easymode") == 1) {
			Mode.SetActive (false);
			EasyMode.SetActive (true);
			MediumMode.SetActive (false);
			HardMode.SetActive (false);

			backButton.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("mediummode") == 1) {
			Mode.SetActive (false);
			EasyMode.SetActive (false);
			MediumMode.SetActive (true);
			HardMode.SetActive (false);

			backButton.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("hardmode") == 1) {
			Mode.SetActive (false);
			EasyMode.SetActive (false);
			MediumMode.SetActive (false);
			HardMode.SetActive (true);

			backButton.SetActive (false);
		}
	}

	void Start()
	{
		Mode.SetActive (true);
		EasyMode.SetActive (false);
		MediumMode.SetActive (false);
		HardMode.SetActive (false);

		backButton.SetActive (true);

		// Zeroing the flags here means no choice carries into the next time this object starts.
		PlayerPrefs.SetInt ("easymode", 0);
		PlayerPrefs.SetInt ("mediummode", 0);
		PlayerPrefs.SetInt ("hardmode", 0);
	}

	public void easyModeBtn()
	{
		PlayerPrefs.SetInt ("easymode", 1);
		PlayerPrefs.SetInt ("mediummode", 0);
		PlayerPrefs.SetInt ("hardmode", 0);
	
			Mode.SetActive (false);
			EasyMode.SetActive (true);
			MediumMode.SetActive (false);
			HardMode.SetActive (false);

			backButton.SetActive (false);
	}

	public void mediumModebtn()
	{
		PlayerPrefs.SetInt ("mediummode", 1);
		PlayerPrefs.SetInt ("easymode", 0);
		PlayerPrefs.SetInt ("hardmode", 0);

			Mode.SetActive (false);
			EasyMode.SetActive (false);
			MediumMode.SetActive (true);
			HardMode.SetActive (false);
			backButton.SetActive (false);
	}

	public void hardModebtn()
	{
		PlayerPrefs.SetInt ("hardmode", 1);
		PlayerPrefs.SetInt ("mediummode", 0);
		PlayerPrefs.SetInt ("easymode", 0);
	
			Mode.SetActive (false);
			EasyMode.SetActive (false);
			MediumMode.SetActive (false);
			HardMode.SetActive (true);

			backButton.SetActive (false);
	}
}
