/*
 * Keeps the attached GUITexture hidden at start, then shows it once any script sets the static
 * loadingstart flag.
 */
using UnityEngine;

public class LoadingImage : MonoBehaviour {

	public static bool loadingstart = false;

	void Start ()
	{
		loadingstart = false;
		GetComponent<GUITexture> ().enabled = false;
	}

	void Update ()
	{
		if (loadingstart)
		{
			GetComponent<GUITexture> ().enabled = true;
		}
	}
}
