/*
 * Activates the loading panel, then loads a scene by build index asynchronously, yielding one
 * frame per loop until the load is done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingPanelScript : MonoBehaviour {

	public GameObject loadScreen;

	public void Start()
	{
		loadScreen.SetActive (false); 
	}

	public void LoadLevel(int index)
	{
		loadScreen.SetActive (true);
		StartCoroutine(LoadAsync(index));
	}

	IEnumerator LoadAsync(int index)
	{
		AsyncOperation operation = SceneManager.LoadSceneAsync(index);
		loadScreen.SetActive (true);
		while (!operation.isDone)
		{
			// Dividing by 0.9 maps the pre-activation range onto 0..1, so a raw 0.45 becomes 0.5.
			float progress = Mathf.Clamp01 (operation.progress / .9f);

			yield return null;
		}
	}
}
