// Stand-in for Unity's scene loading (the engine is not rebuilt here). The scene files are not
// here: a scene is its controller script, on an object named after it (see Engine.Load).
using System;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The build settings' list, set by the host: each scene's script, and the buttons it starts with switched on.</summary>
		public static (Type script, string[] buttonsOn)[] buildList;

		/// <summary>Loads the scene at the end of the frame.</summary>
		public static void LoadScene (int sceneBuildIndex)
		{
			Engine.sceneToLoad = sceneBuildIndex;
		}
	}
}
