// Stand-in for iTweenPath, the outside path component that comes with iTween (not here): a named
// node list in the scene. The scene files are not here, so a path the scene does not hold is one
// node where its placeholder object stands.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName;
	public List<Vector3> nodes = new List<Vector3> ();

	public static Vector3[] GetPath (string requestedName)
	{
		iTweenPath held = Engine.scene.SelectMany (o => o.components.OfType<iTweenPath> ()).FirstOrDefault (p => p.pathName == requestedName);
		return held != null ? held.nodes.ToArray () : new[] { GameObject.Find (requestedName).transform.position };
	}
}
