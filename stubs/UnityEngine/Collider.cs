// Stand-in for the Unity engine's Collider (engine not rebuilt): the shape a trigger is told about.
namespace UnityEngine
{
	public class Collider : Component
	{
	}
}
