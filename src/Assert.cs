/*
 * Logs an error with the message and both values whenever expected and actual differ.
 */
using UnityEngine;

public class Assert
{
	public static void assertEquals (string message, object expected, object actual)
	{
		if (!Equals (expected, actual)) {
			Debug.LogError (message + ": expected " + expected + ", actual " + actual);
		}
	}
}
