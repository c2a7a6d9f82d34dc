// Starts the main menu; each typed line is the player's click, and quit or the end of input ends it.
using System;

Menu menu = new Menu ();
string line;
while ((line = Console.ReadLine ()) != null && line != "quit")
	menu.Command (line);
