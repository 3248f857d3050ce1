// Stand-in for the Unity engine's Application (engine not rebuilt): loading a level drops every
// scene object that DontDestroyOnLoad does not keep, and records the level's name.
namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName = "";

		public static void LoadLevel(string name)
		{
			foreach (GameObject go in GameObject.scene.ToArray())
			{
				if (go.transform.parent == null && !go.kept)
				{
					Object.Destroy(go);
				}
			}
			loadedLevelName = name;
		}
	}
}
