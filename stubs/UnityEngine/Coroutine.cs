// Stand-in for the Unity engine's Coroutine (engine not rebuilt): what StartCoroutine returns.
namespace UnityEngine
{
	public class Coroutine
	{
	}
}
