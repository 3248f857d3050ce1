// Stand-in for the Unity engine's Mesh (engine not rebuilt): only its vertices.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
	}
}
