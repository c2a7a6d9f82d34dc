/*
 * When clicked, plays the button sound if soundfx is 1, then opens an external store search page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoreButton : MonoBehaviour {

	public GameObject playButton;
	public GameObject weaponButton;
	public GameObject eixtButton;
	public GameObject rateButton;
	public GameObject moreButton;
	public AudioClip btnClick;
	
	// Use this for initialization
	void Start () {
		
	}

	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{	
	}


	public void OnMouseDown ()
	{
		// GetInt returns 0 for a missing key, so there is no sound until soundfx is stored as 1.
		if (PlayerPrefs.GetInt ("soundfx") == 1) {  
			GetComponent<AudioSource> ().PlayOneShot (btnClick); 
		}

		Application.OpenURL ("market://search?q=pub:DormeNo");
	}
}
