// Stand-in for the Unity engine's WaitForSeconds (engine not rebuilt): a coroutine's wait, which
// passes at once here.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}
}
