// Stand-in for the Flurry analytics agent: each event is written to the log; the app's package name
// is a fixed string.
using System.Collections.Generic;
using UnityEngine;

public static class FlurryAgent
{
	public static void logEvent(string eventId, Dictionary<string, string> parameters = null, bool timed = false)
	{
		string line = "[Flurry] " + eventId;
		if (parameters != null)
		{
			foreach (KeyValuePair<string, string> pair in parameters)
			{
				line += " " + pair.Key + "=" + pair.Value;
			}
		}
		Debug.Log(line);
	}

	public static string GedtBaseComPage()
	{
		return "com.runner.game";
	}
}
