/*
 * Start resets the difficulty flags, makes sure Gun is at least 1, turns sound on and restores
 * normal time. A click shows an ad, plays the sound, hides the menu and loads LevelSelection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayButton : MonoBehaviour {

	public GameObject playButton;
	public GameObject weaponButton;
	public GameObject settingButton;
	public GameObject rateButton;
	public GameObject moreButton;
	public GameObject exitButton;
	public GameObject imagez;
	public GameObject logo;

	public AudioClip btnClick;

	void Start () {

		PlayerPrefs.SetInt ("easymode", 0);
		PlayerPrefs.SetInt ("mediummode", 0);
		PlayerPrefs.SetInt ("hardmode", 0);
		
		// GetInt gives 0 for a missing key, so this seeds Gun to 1 on the first run.
		if (PlayerPrefs.GetInt ("Gun") == 0) {
		PlayerPrefs.SetInt ("Gun",1);
		}
		PlayerPrefs.SetInt ("soundfx",1);

		Time.timeScale = 1;
	}

	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{	
	}
		
	public void OnMouseDown ()
	{
		

		admob_mannager.Instance.ShowInstantiate();

    		print("1st Ad");
		
        if (PlayerPrefs.GetInt ("soundfx") == 1) {  
			GetComponent<AudioSource> ().PlayOneShot (btnClick); 
		}

		playButton.SetActive (false);
		weaponButton.SetActive (false);
		settingButton.SetActive (false);
		exitButton.SetActive (false);
		rateButton.SetActive (false);
		moreButton.SetActive (false);
		imagez.SetActive (false);
		logo.SetActive (false);
		// LoadingImage reads this static flag in its Update and then shows its GUITexture.
		LoadingImage.loadingstart = true;



		Application.LoadLevel ("LevelSelection");
	}
}
