// Does Unity's part for the main menu: builds the scene's objects, fills their Inspector fields,
// sends Awake and Start, runs frames and turns typed commands into clicks.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Menu {

	public PlayButton play;
	public MoreButton more;
	public Modes modes;
	public LoadingPanelScript loadingPanel;
	public MenuDuck duck;
	public MenuEagle eagle;
	/// <summary>
	/// Every object made by Add, in creation order. Send and Show walk this list, so messages
	/// arrive and names print in that order. Objects made by Point are not in it, so they get no
	/// messages and are never listed.
	/// </summary>
	List<GameObject> objects = new List<GameObject> ();

	public Menu ()
	{
		AudioClip click = new AudioClip { name = "click" };
		play = Add ("Play").AddComponent<PlayButton> ();
		play.gameObject.AddComponent<AudioSource> ();
		more = Add ("More").AddComponent<MoreButton> ();
		more.gameObject.AddComponent<AudioSource> ();
		// Both buttons share one clip object.
		play.btnClick = more.btnClick = click;
		play.playButton = play.gameObject;
		play.moreButton = more.gameObject;
		play.weaponButton = Add ("Weapon");
		play.settingButton = Add ("Setting");
		play.rateButton = Add ("Rate");
		play.exitButton = Add ("Exit");
		play.imagez = Add ("Image");
		play.logo = Add ("Logo");
		// The loading image gets a GUITexture so that Show can leave it out while that texture is
		// disabled.
		Add ("LoadingImage").AddComponent<LoadingImage> ().gameObject.AddComponent<GUITexture> ();
		modes = Add ("Modes").AddComponent<Modes> ();
		modes.Mode = Add ("Chooser");
		modes.EasyMode = Add ("Easy");
		modes.MediumMode = Add ("Medium");
		modes.HardMode = Add ("Hard");
		modes.backButton = Add ("Back");
		loadingPanel = Add ("LoadingPanel").AddComponent<LoadingPanelScript> ();
		loadingPanel.loadScreen = Add ("LoadScreen");
		duck = Add ("Duck").AddComponent<MenuDuck> ();
		duck.gameObject.AddComponent<Animation> ();
		duck.transform.position = new Vector3 (0, 1, 0);
		duck.point1 = Point (0, 4, 3);
		duck.point2 = Point (-3, 4, 0);
		duck.point3 = Point (3, 4, 0);
		eagle = Add ("Eagle").AddComponent<MenuEagle> ();
		eagle.transform.position = new Vector3 (0, 8, 0);
		eagle.point1 = Point (6, 8, 0);
		eagle.point2 = Point (0, 8, 6);
		eagle.point3 = Point (-6, 8, 0);
		// Awake reaches every object before Start reaches any, and both run only after all the
		// fields and positions above are set.
		Send ("Awake");
		Send ("Start");
		Show ();
	}

	GameObject Add (string name)
	{
		GameObject item = new GameObject (name);
		objects.Add (item);
		return item;
	}

	static Transform Point (float x, float y, float z)
	{
		Transform point = new GameObject ("Point").transform;
		point.position = new Vector3 (x, y, z);
		return point;
	}

	void Send (string message)
	{
		foreach (GameObject item in objects)
			item.SendMessage (message);
	}

	/// <summary>
	/// Each frame is a fixed 0.02 s step: Update goes to every object in list order, then each
	/// pending coroutine advances once.
	/// </summary>
	public void Frame ()
	{
		Time.deltaTime = 0.02f;
		Send ("Update");
		MonoBehaviour.ResumeCoroutines ();
	}

	public void Command (string line)
	{
		string[] words = line.Split (' ');
		// The last word is read as a number. If it is not one, number is 0, so "play" gives 0 and
		// "fly 30" gives 30.
		int.TryParse (words[^1], out int number);
		int frames = 1;
		switch (words[0]) {
		// SendMessage skips an inactive object, so a hidden button ignores the click.
		case "play": play.gameObject.SendMessage ("OnMouseDown"); break;
		case "more": more.gameObject.SendMessage ("OnMouseDown"); break;
		case "easy": modes.easyModeBtn (); break;
		case "medium": modes.mediumModebtn (); break;
		case "hard": modes.hardModebtn (); break;
		case "load": loadingPanel.LoadLevel (number); break;
		// "fly 30" runs 30 frames, while "fly" alone or a negative count runs none.
		case "fly": frames = number; break;
		// An unknown command returns before any frame runs or the scene is shown.
		default: Console.WriteLine ("Unknown command: " + line); return;
		}
		for (int i = 0; i < frames; i++)
			Frame ();
		Show ();
	}

	// Lists the active objects (the loading image only while its texture is on) and the birds.
	void Show ()
	{
		Console.WriteLine ("Shown: " + string.Join (", ", objects.Where (item => item.activeSelf && (item.GetComponent<GUITexture> ()?.enabled ?? true)).Select (item => item.name)));
		Console.WriteLine ("Duck at " + duck.transform.position + ", eagle at " + eagle.transform.position);
	}
}
