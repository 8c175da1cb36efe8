// The example host's start: loads the menu, then takes the player's input as lines on standard input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	const string Help = @"commands:
  frames N            run N frames (0.02 s each)
  seconds S           run S seconds of frames
  click NAME          click a button or touch an object (down and up)
  down NAME | up NAME press or release the pointer on a button or object
  drag NAME X Y       drag the pressed object to screen point X Y
  press KEY | release KEY   a key: UpArrow, LeftArrow, RightArrow, Escape
  touch A B [Enter|Stay|Exit]   a contact between two objects
  tilt X              the device's acceleration along x
  screen W H          the screen size (before the first frame: the scene is built again on it)
  show NAME           what can be seen of an object
  pref KEY            a stored PlayerPrefs value
  scene               the loaded scene
  quit";

	public static void Main()
	{
		Host.Start();
		Console.WriteLine("Type 'help' for commands.");
		string line;
		// Reading stops when the engine reports it is quitting or when standard input ends, where
		// ReadLine returns null.
		while (!Application.isQuitting && (line = Console.ReadLine()) != null)
		{
			// Words are split on single spaces with empty entries dropped, so repeated spaces are
			// harmless; blank lines and lines starting with "#" are skipped.
			var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			try
			{
				// A missing argument or a value that fails to parse throws; the message is printed
				// after "! " and the next line is read.
				if (!Run(w)) break;
			}
			catch (Exception e) { Console.WriteLine("! " + e.Message); }
		}
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse the same whatever the machine's locale.
	/// </summary>
	static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	static bool Run(string[] w)
	{
		switch (w[0])
		{
			case "frames": Engine.Step(int.Parse(w[1])); break;
			// Seconds become a whole frame count; with the 0.02 s frames the help names, 1.5
			// becomes 75 frames.
			case "seconds": Engine.Step((int)Math.Round(F(w[1]) / Engine.frameLength)); break;
			case "click": if (!Host.Click(w[1])) Console.WriteLine(w[1] + " is not clickable now"); break;
			case "down": Host.Down(w[1]); break;
			case "up": Host.Up(w[1]); break;
			case "drag": Host.Drag(w[1], F(w[2]), F(w[3])); break;
			case "press": Input.PressKey(Enum.Parse<KeyCode>(w[1])); break;
			case "release": Input.ReleaseKey(Enum.Parse<KeyCode>(w[1])); break;
			// With no third word, the contact is an Enter.
			case "touch": Host.Contact(Host.Need(w[1]), Host.Need(w[2]), w.Length > 3 ? w[3] : "Enter"); break;
			case "tilt": Input.acceleration = new Vector3(F(w[1]), 0, 0); break;
			case "screen":
				Screen.width = int.Parse(w[1]);
				Screen.height = int.Parse(w[2]);
				// The scene is rebuilt for the new size only before the first frame has run.
				if (Engine.frameCount == 0) Engine.LoadScene(Application.loadedLevelName);
				break;
			case "show": Console.WriteLine(Host.Show(w[1])); break;
			// The stored integer, as text, is passed as GetString's fallback; a missing key prints
			// "(none)".
			case "pref": Console.WriteLine(w[1] + " = " + (PlayerPrefs.HasKey(w[1]) ? PlayerPrefs.GetString(w[1], PlayerPrefs.GetInt(w[1]).ToString()) : "(none)")); break;
			case "scene": Console.WriteLine(Application.loadedLevelName); break;
			case "help": Console.WriteLine(Help); break;
			case "quit": return false;
			default: Console.WriteLine("unknown command; type 'help'"); break;
		}
		return true;
	}
}
