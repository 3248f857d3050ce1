// Stand-in for the Unity engine's Quaternion (engine not rebuilt): a rotation, kept here as its
// Euler angles, each in [0, 360).
namespace UnityEngine
{
	public struct Quaternion
	{
		private Vector3 angles;

		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}

		public Vector3 eulerAngles
		{
			get { return angles; }
		}

		public static Quaternion Euler(float x, float y, float z)
		{
			Quaternion rotation = new Quaternion();
			rotation.angles = new Vector3(Wrap(x), Wrap(y), Wrap(z));
			return rotation;
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		private static float Wrap(float angle)
		{
			return (angle % 360f + 360f) % 360f;
		}
	}
}
