using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part in tests: a new scene and a fresh player, the log, and plain scene objects.
/// </summary>
public static class Host
{
	public static void Fresh()
	{
		Application.LoadLevel("test");
		PreviewLabs.PlayerPrefs.DeleteAll();
		UnityEngine.PlayerPrefs.DeleteAll();
		Time.deltaTime = 0f;
		Time.timeScale = 1f;
		Input.mouseButtonDown = false;
		Billing.AndroidSide.answer = "fail";
	}

	public static string Log(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return log.ToString();
	}

	public static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}
}
