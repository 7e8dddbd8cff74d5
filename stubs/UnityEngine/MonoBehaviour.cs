// Stand-in for Unity's MonoBehaviour (the engine is not rebuilt here): Start and Update are
// called by Engine.Frame; coroutines and invokes are started by method name and run on the
// engine's time.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal class Routine
		{
			public string name;
			public IEnumerator body;
			public double resumeAt;
		}

		internal bool started;
		internal readonly List<Routine> routines = new List<Routine> ();
		internal readonly List<(string method, double due)> invokes = new List<(string, double)> ();

		/// <summary>Runs the coroutine at once up to its first yield, as Unity does.</summary>
		public void StartCoroutine (string methodName)
		{
			var routine = new Routine { name = methodName, body = (IEnumerator)Engine.Call (this, methodName) };
			if (routine.body != null) {
				routines.Add (routine);
				Step (routine);
			}
		}

		/// <summary>Stops every coroutine of this script that was started under that name.</summary>
		public void StopCoroutine (string methodName)
		{
			routines.RemoveAll (r => r.name == methodName);
		}

		public void Invoke (string methodName, float time)
		{
			invokes.Add ((methodName, Engine.time + time));
		}

		/// <summary>Runs the coroutine to its next yield; a WaitForSeconds sets when it goes on.</summary>
		internal void Step (Routine routine)
		{
			bool more;
			try {
				more = routine.body.MoveNext ();
			} catch (Exception e) {
				Engine.Report (e, name + "." + routine.name);
				more = false;
			}
			if (more)
				routine.resumeAt = Engine.time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			else
				routines.Remove (routine);
		}
	}
}
