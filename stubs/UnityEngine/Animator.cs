// Stand-in for the Unity engine's Animator (engine not rebuilt): nothing is animated; it can be switched off.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
	}
}
