using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// A post calls, on each live observer of the name, the method of that name: with the Notification
/// when it takes one parameter, without when it takes none. Destroyed observers are dropped.
/// </summary>
public class NotificationCenter
{
	public static NotificationCenter DefaultCenter = new NotificationCenter ();

	private Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>> ();

	public void AddObserver (Component observer, string name)
	{
		if (!observers.ContainsKey (name)) {
			observers [name] = new List<Component> ();
		}
		if (!observers [name].Contains (observer)) {
			observers [name].Add (observer);
		}
	}

	public void PostNotification (Component sender, string name)
	{
		PostNotification (sender, name, null);
	}

	public void PostNotification (Component sender, string name, Hashtable data)
	{
		if (!observers.ContainsKey (name)) {
			return;
		}
		Notification notification = new Notification (sender, name, data);
		observers [name].RemoveAll (observer => observer == null);
		foreach (Component observer in observers [name].ToArray ()) {
			MethodInfo method = FindMethod (observer.GetType (), name);
			if (observer != null && method != null) {
				method.Invoke (observer, method.GetParameters ().Length == 1 ? new object[] { notification } : null);
			}
		}
	}

	private MethodInfo FindMethod (Type type, string name)
	{
		for (; type != null; type = type.BaseType) {
			foreach (MethodInfo method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (method.Name == name) {
					return method;
				}
			}
		}
		return null;
	}
}
