// Stand-in for the Unity engine's RaycastHit (engine not rebuilt): what a ray hit.
namespace UnityEngine
{
	public struct RaycastHit
	{
		public Collider collider;
	}
}
