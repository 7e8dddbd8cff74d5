// The start: does the host's part and no more. It gives the engine the build list, loads scene
// SCENE (default 0), then reads commands, one a line, from standard input until the end:
//   tap OBJECT MESSAGE   a tap on OBJECT, whose button sends MESSAGE to the scene's script
//   drag OBJECT X Y      press on OBJECT, drag it to world point (X, Y), hold a frame, release
//   wait SECONDS         lets the game run that long
//   show OBJECT          prints its position, scale, z rotation, sorting order, alpha, sprite, button
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Player
{
	/// <summary>The build order of the scenes, and the buttons each starts with switched on.</summary>
	public static readonly (Type script, string[] buttonsOn)[] BuildList = {
		(typeof (main_menu), new[] { "rate" }),
		(typeof (loading), new string[0]),
		(typeof (making_sheets), new[] { "wheel", "back" }),
		(typeof (modeling1), new string[0]),
		(typeof (modeling2), new string[0]),
		(typeof (shapping), new string[0]),
		(typeof (capping), new string[0]),
		(typeof (pasting), new[] { "btn" }),
		(typeof (ball_making), new[] { "handle" }),
		(typeof (mixing), new string[0]),
		(typeof (covering), new string[0]),
		(typeof (packing), new string[0]),
		(typeof (boxing), new string[0]),
		(typeof (delivery), new string[0]),
		(typeof (end), new[] { "replay", "home", "rate" }),
	};

	public static void Start (int scene)
	{
		SceneManager.buildList = BuildList;
		SceneManager.LoadScene (scene);
		Engine.Frame ();
	}

	public static void Execute (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		if (command == "tap" && words.Length == 3)
			Engine.Tap (words[1], words[2]);
		else if (command == "drag" && words.Length == 4 && Number (words[2], out float x) && Number (words[3], out float y))
			Engine.DragTo (words[1], x, y);
		else if (command == "wait" && words.Length == 2 && Number (words[1], out float seconds))
			Engine.Run (seconds);
		else if (command == "show" && words.Length == 2)
			Show (words[1]);
		else if (command != "")
			Engine.Print ("cannot read: " + line);
	}

	static bool Number (string word, out float value) => float.TryParse (word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

	static string Text (float value) => value.ToString ("0.###", CultureInfo.InvariantCulture);

	static void Show (string name)
	{
		GameObject item = GameObject.Find (name);
		if (item == null) {
			Engine.Print (name + " is hidden");
			return;
		}
		Transform transform = item.transform;
		tk2dSprite sprite = item.GetComponent<tk2dSprite> ();
		Engine.Print (item.name + ": position (" + Text (transform.position.x) + ", " + Text (transform.position.y)
			+ ") scale (" + Text (transform.localScale.x) + ", " + Text (transform.localScale.y)
			+ ") rotation " + Text (transform.localEulerAngles.z) + " order " + sprite.SortingOrder
			+ " alpha " + Text (sprite.color.a) + " sprite " + sprite.spriteName
			+ " button " + (item.GetComponent<tk2dButton> ().enabled ? "on" : "off"));
	}

	static void Main (string[] args)
	{
		Start (args.Length > 0 ? int.Parse (args[0]) : 0);
		string line;
		while ((line = Console.ReadLine ()) != null)
			Execute (line);
	}
}
