// Stand-in for the Unity engine's AudioSource (engine not rebuilt): no sound is made; it records
// whether it is playing.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
