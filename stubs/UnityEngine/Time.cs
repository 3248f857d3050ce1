// Stand-in for the Unity engine's Time (engine not rebuilt): the host sets the frame's deltaTime.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;

		public static float timeScale = 1f;
	}
}
