// Stand-in for the Unity engine's MonoBehaviour (engine not rebuilt): a script. A coroutine runs to
// its end as soon as it is started; its waits pass at once.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Run(routine);
			return new Coroutine();
		}

		private static void Run(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
