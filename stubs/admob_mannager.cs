// Plain stand-in for the game's AdMob manager: it prints the interstitial ad it would show.
using System;

public class admob_mannager {
	public static admob_mannager Instance = new admob_mannager ();

	public void ShowInstantiate ()
	{
		Console.WriteLine ("Interstitial ad shown");
	}
}
