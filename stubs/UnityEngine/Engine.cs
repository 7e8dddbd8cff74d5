// Stand-in for the Unity engine's own loop (no Unity API; the engine is not rebuilt here). The
// player and the tests drive the game through it: frames of a fixed length, so a run gives the
// same result every time, taps and drags as a player's finger gives them, and one printed line
// for each thing a player would see or hear.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		public const double FrameTime = 1.0 / 60;
		const double Epsilon = 1e-6;
		static long frame;
		public static TextWriter output = Console.Out;

		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour> ();
		internal static readonly List<Component> destroyed = new List<Component> ();
		internal static int? sceneToLoad;
		static GameObject sceneScript;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();

		public static double time => frame * FrameTime;

		public static void Print (string line)
		{
			output.WriteLine (line);
		}

		/// <summary>A script's exception is printed and the game goes on, as in Unity.</summary>
		internal static void Report (Exception e, string where)
		{
			Print ("error in " + where + ": " + e.GetType ().Name + ": " + e.Message);
		}

		static MethodInfo Method (MonoBehaviour script, string methodName)
		{
			var key = (script.GetType (), methodName);
			if (!methods.TryGetValue (key, out MethodInfo method))
				methods[key] = method = key.Item1.GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method;
		}

		/// <summary>Calls a script's method by name, private ones too; null where it has none.</summary>
		internal static object Call (MonoBehaviour script, string methodName)
		{
			try {
				return Method (script, methodName)?.Invoke (script, null);
			} catch (TargetInvocationException e) {
				Report (e.InnerException, script.name + "." + methodName);
				return null;
			}
		}

		/// <summary>Calls the method on every script of the object that has it; false where none has.</summary>
		internal static bool Send (GameObject target, string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour> ().ToList ())
				if (Method (script, methodName) != null) {
					received = true;
					Call (script, methodName);
				}
			return received;
		}

		/// <summary>
		/// One frame: Start for the scripts added since the last frame, the player's input, Update,
		/// then the invokes and coroutines that are due; at its end the destroyed components go and a
		/// scene that was asked for is loaded.
		/// </summary>
		public static void Frame (Action input = null)
		{
			frame++;
			while (starting.Count > 0) {
				MonoBehaviour script = starting[0];
				starting.RemoveAt (0);
				script.started = true;
				Call (script, "Start");
			}
			input?.Invoke ();
			List<MonoBehaviour> scripts = scene.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour script in scripts)
				if (script.started && script.enabled && script.gameObject.activeInHierarchy)
					Call (script, "Update");
			foreach (MonoBehaviour script in scripts) {
				foreach (var invoke in script.invokes.Where (i => i.due <= time + Epsilon).ToList ()) {
					script.invokes.Remove (invoke);
					Call (script, invoke.method);
				}
				foreach (MonoBehaviour.Routine routine in script.routines.Where (r => r.resumeAt <= time + Epsilon).ToList ())
					if (script.routines.Contains (routine))
						script.Step (routine);
			}
			foreach (Component component in destroyed)
				component.gameObject.components.Remove (component);
			destroyed.Clear ();
			if (sceneToLoad is int index) {
				sceneToLoad = null;
				Load (index);
			}
		}

		/// <summary>
		/// The old scene's objects go, with their coroutines, invokes and tweens; a new object named
		/// after the scene's script gets that script, and the buttons that the scene starts with
		/// switched on are switched on.
		/// </summary>
		static void Load (int index)
		{
			scene.Clear ();
			starting.Clear ();
			(Type script, string[] buttonsOn) entry = SceneManager.buildList[index];
			sceneScript = new GameObject (entry.script.Name);
			sceneScript.AddComponent (entry.script);
			foreach (string button in entry.buttonsOn)
				GameObject.Find (button).GetComponent<tk2dButton> ().enabled = true;
			Print ("scene " + index + " " + entry.script.Name + " loaded");
		}

		public static void Run (double seconds)
		{
			for (long n = (long)Math.Round (seconds / FrameTime); n > 0; n--)
				Frame ();
		}

		/// <summary>A tap on the object: its button sends the message to the scene's script while it is on.</summary>
		public static void Tap (string objectName, string message)
		{
			Frame (() => {
				GameObject item = GameObject.Find (objectName);
				if (item == null)
					Print ("tap on " + objectName + " ignored: it is hidden");
				else if (item.GetComponent<tk2dButton> ().enabled)
					sceneScript.SendMessage (message);
				else
					Print ("tap on " + objectName + " ignored: its button is off");
			});
		}

		/// <summary>
		/// Press on the object, drag it to world point (x, y) and hold it there a frame, release:
		/// OnMouseDown, OnMouseDrag (each frame while held) and OnMouseUp are sent to its scripts,
		/// as Unity sends them, only to an object with a collider.
		/// </summary>
		public static void DragTo (string objectName, float x, float y)
		{
			GameObject item = null;
			Frame (() => {
				item = GameObject.Find (objectName);
				if (item == null || !item.components.Any (c => c is Collider || c is Collider2D)) {
					Print (objectName + " cannot be picked up");
					item = null;
					return;
				}
				Input.mousePosition = item.transform.position;
				Send (item, "OnMouseDown");
			});
			if (item == null)
				return;
			for (int held = 0; held < 2; held++)
				Frame (() => {
					Input.mousePosition = new Vector3 (x, y);
					Send (item, "OnMouseDrag");
				});
			Frame (() => Send (item, "OnMouseUp"));
		}
	}
}
