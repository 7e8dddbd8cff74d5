// Stand-in for the Unity engine (not rebuilt here): the object model that the game's scripts
// use. The scene is one list of GameObjects (Engine.scene); an object that the missing scene
// files would have held is made on the spot by Find, as a blank placeholder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Removes a component at the end of the frame, as Unity does.</summary>
		public static void Destroy (Object obj)
		{
			Engine.destroyed.Add ((Component)obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.scene.Add (this);
		}

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value)
		{
			active = value;
		}

		/// <summary>
		/// The first active object of that name, as Unity does; null where those are all inactive.
		/// Where there is none, the scene file would have held it: a blank placeholder is made at the
		/// origin, scale 1, active.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Engine.scene.FirstOrDefault (o => o.name == name && o.activeInHierarchy)
				?? (Engine.scene.Any (o => o.name == name) ? null : new GameObject (name));
		}

		/// <summary>
		/// An engine part that the object lacks (AudioSource, Renderer, tk2dSprite...) is added
		/// blank; a script (any MonoBehaviour) never is.
		/// </summary>
		public T GetComponent<T> () where T : Component
		{
			if (typeof (T) == typeof (Transform))
				return transform as T;
			var found = components.OfType<T> ().FirstOrDefault ();
			if (found != null || typeof (MonoBehaviour).IsAssignableFrom (typeof (T)))
				return found;
			return (T)AddComponent (typeof (T));
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		/// <summary>
		/// Adds the parts that the type requires first; a script's public GameObject fields (its
		/// inspector references) are filled with the scene objects of the fields' names.
		/// </summary>
		public Component AddComponent (Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes (typeof (RequireComponent), true))
				if (!components.Any (required.type.IsInstanceOfType))
					AddComponent (required.type);
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour script) {
				foreach (FieldInfo field in type.GetFields (BindingFlags.Public | BindingFlags.Instance))
					if (field.FieldType == typeof (GameObject) && field.GetValue (script) == null)
						field.SetValue (script, Find (field.Name));
				Engine.starting.Add (script);
			}
			return component;
		}

		/// <summary>Calls the method of that name, private ones too, on every script of the object.</summary>
		public void SendMessage (string methodName)
		{
			if (!Engine.Send (this, methodName))
				Engine.Print ("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	/// <summary>
	/// Local position, scale and z rotation, and a parent. A child's world position is its parent's
	/// position plus its own local position; parent rotation and scale are not applied.
	/// </summary>
	public class Transform : Component
	{
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 localEulerAngles;

		public Vector3 position {
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		/// <summary>Setting the parent keeps the world position, as Unity does.</summary>
		public Transform parent {
			get => parentTransform;
			set {
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}
	}
}
