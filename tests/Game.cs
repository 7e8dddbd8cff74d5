using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one process-wide scene, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Plays a scene through the player's own start and commands, and reads what it printed.</summary>
static class Game
{
	static StringWriter printed;

	/// <summary>Starts the scene and plays the commands; returns all printed since the start.</summary>
	public static string Play (int scene, params string[] commands)
	{
		Engine.output = printed = new StringWriter ();
		Player.Start (scene);
		return Go (commands);
	}

	/// <summary>Plays on in the same scene.</summary>
	public static string Go (params string[] commands)
	{
		foreach (string command in commands)
			Player.Execute (command);
		return printed.ToString ();
	}

	public static string[] Taps (string format, params int[] numbers)
	{
		return numbers.Select (n => string.Format (format, n)).ToArray ();
	}

	public static Transform At (string name) => GameObject.Find (name).transform;

	public static void Near (float expected, float actual) => Assert.Equal (expected, actual, 3);
}
