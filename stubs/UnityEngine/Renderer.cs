// Stand-in for the Unity engine's Renderer (engine not rebuilt): nothing is drawn; it holds the material.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
