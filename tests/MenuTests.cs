/*
 * Builds a Menu, drives it with typed commands or bare frames, and checks saved PlayerPrefs
 * values, printed lines and where the birds end up. PlayerPrefs and the coroutine list are static,
 * so values set in one test stay for any test run after it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so xunit runs these one at a time: the engine stand-in's state is static.
public class MenuTests {

	static string Run (Menu menu, string command)
	{
		StringWriter output = new StringWriter ();
		// Output is redirected just before the command, so lines printed while the Menu was built
		// are left out of the result.
		Console.SetOut (output);
		menu.Command (command);
		return output.ToString ();
	}

	static bool Reaches (Menu menu, Transform mover, Vector3 target, int frames)
	{
		for (int i = 0; i < frames; i++) {
			menu.Frame ();
			// The position must equal the target exactly, not merely come near it, and frames caps
			// how many frames it may take.
			if (mover.position == target)
				return true;
		}
		return false;
	}

	[Fact]
	public void PlayShowsAdHidesMenuAndLoadsLevelSelection ()
	{
		// A Gun value of 0 reads 1 once a Menu has been built, while a value of 5 is kept.
		PlayerPrefs.SetInt ("Gun", 0);
		new Menu ();
		Assert.Equal (1, PlayerPrefs.GetInt ("Gun"));
		PlayerPrefs.SetInt ("Gun", 5);
		PlayerPrefs.SetInt ("hardmode", 1);
		Menu menu = new Menu ();
		Assert.Equal (5, PlayerPrefs.GetInt ("Gun"));
		Assert.Equal (0, PlayerPrefs.GetInt ("hardmode"));
		string output = Run (menu, "play");
		Assert.Contains ("Interstitial ad shown", output);
		Assert.Contains ("Played clip click", output);
		Assert.Contains ("Shown: LoadingImage, Modes, Chooser, Back, LoadingPanel, Duck, Eagle", output);
		Assert.Contains ("Loaded scene LevelSelection", output);
	}

	[Fact]
	public void MoreOpensStorePageWithClickSilentWhenSoundfxIsZero ()
	{
		Menu menu = new Menu ();
		string output = Run (menu, "more");
		Assert.Contains ("Opened URL market://search?q=pub:DormeNo", output);
		Assert.Contains ("Played clip click", output);
		// With soundfx at 0 the click is not played.
		PlayerPrefs.SetInt ("soundfx", 0);
		Assert.DoesNotContain ("Played clip", Run (menu, "more"));
	}

	[Fact]
	public void ModeButtonSavesItsModeAloneAndShowsItsPanel ()
	{
		Menu menu = new Menu ();
		Run (menu, "easy");
		string output = Run (menu, "medium");
		Assert.Equal (new[] { 0, 1, 0 }, new[] { PlayerPrefs.GetInt ("easymode"), PlayerPrefs.GetInt ("mediummode"), PlayerPrefs.GetInt ("hardmode") });
		Assert.Contains ("Logo, Modes, Medium, LoadingPanel, Duck", output);
	}

	[Fact]
	public void LoadLevelShowsLoadScreenAndLoadsScene ()
	{
		string output = Run (new Menu (), "load 2");
		Assert.Contains ("LoadingPanel, LoadScreen, Duck", output);
		Assert.Contains ("Loaded scene 2", output);
	}

	[Fact]
	public void DuckFliesToPoint3ThenPoint1AtItsOwnHeight ()
	{
		Menu menu = new Menu ();
		Transform duck = menu.duck.transform;
		Vector3 point3 = menu.duck.point3.position, point1 = menu.duck.point1.position;
		// Both targets take the duck's starting height, y = 1, so only x and z come from the
		// points.
		point3.y = point1.y = duck.position.y;
		Assert.True (Reaches (menu, duck, point3, 60));
		Assert.True (Reaches (menu, duck, point1, 80));
	}

	[Fact]
	public void EagleFliesToPoint1ThenPoint2 ()
	{
		Menu menu = new Menu ();
		Transform eagle = menu.eagle.transform;
		Assert.True (Reaches (menu, eagle, menu.eagle.point1.position, 60));
		Assert.True (Reaches (menu, eagle, menu.eagle.point2.position, 80));
	}
}
