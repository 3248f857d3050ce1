// Stand-in for the Unity engine's MeshFilter (engine not rebuilt): the mesh an object shows.
namespace UnityEngine
{
	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
	}
}
