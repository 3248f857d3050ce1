// Stand-in for the Unity engine's Random (engine not rebuilt). An int range leaves out its upper
// bound; a range given high to low gives a value above the high bound and up to the low one.
namespace UnityEngine
{
	public static class Random
	{
		private static System.Random generator = new System.Random();

		public static int Range(int min, int max)
		{
			if (min <= max)
			{
				return min == max ? min : generator.Next(min, max);
			}
			return (int)(min - (long)(generator.NextDouble() * ((long)min - max)));
		}
	}
}
