// Stand-in for the Unity engine's parts that the game's scripts use (the engine is not rebuilt
// here). What a player would see or hear of them is printed, one line each.
using System;

namespace UnityEngine
{
	/// <summary>Bounds of a blank 1 x 1 sprite: centred on the object's world position, sized by its scale.</summary>
	public class Renderer : Component
	{
		public Bounds bounds {
			get {
				Vector3 centre = transform.position, half = transform.localScale * 0.5f;
				half = new Vector3 (Math.Abs (half.x), Math.Abs (half.y), Math.Abs (half.z));
				return new Bounds { min = centre - half, max = centre + half };
			}
		}
	}

	public class AudioSource : Behaviour
	{
		public void Play () => Engine.Print ("sound " + name + " started");
		public void Stop () => Engine.Print ("sound " + name + " stopped");
	}

	public class ParticleSystem : Component
	{
		public void Play () => Engine.Print ("particles " + name + " played");
		public void Stop () => Engine.Print ("particles " + name + " stopped");
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (1, 1, 1);
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent (Type requiredComponent)
		{
			type = requiredComponent;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>One screen unit is one world unit.</summary>
	public class Camera
	{
		public static Camera main { get; } = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position) => position;
	}

	/// <summary>The pointer; the host sets where it is.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool multiTouchEnabled = true;
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		public static void OpenURL (string url) => Engine.Print ("URL opened: " + url);
	}
}
