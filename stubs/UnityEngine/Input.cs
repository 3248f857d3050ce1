// Stand-in for the Unity engine's Input (engine not rebuilt): the host sets mouseButtonDown for a
// frame in which the left button goes down.
namespace UnityEngine
{
	public static class Input
	{
		public static bool mouseButtonDown;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseButtonDown;
		}
	}
}
