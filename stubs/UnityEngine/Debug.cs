// Stand-in for the Unity engine's Debug (engine not rebuilt): the console log, one line a message on
// standard output; an error's line starts with "[Error] ".
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Out.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Out.WriteLine("[Error] " + message);
		}
	}
}
