// Stand-in for the Unity engine's GameObject (engine not rebuilt): a scene object with its
// components and children. AddComponent runs Awake at once; SendMessage calls a method of that
// name, of any access level, on each component that has it. The scene is the list of live objects.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();

		internal List<Component> components = new List<Component>();

		internal bool kept;

		private bool active = true;

		public int layer;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			Attach(new Transform());
			if (inScene)
			{
				scene.Add(this);
			}
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only sets the flag; Unity would also call OnEnable or OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			T component = (T)Activator.CreateInstance(typeof(T), true);
			Attach(component);
			Call(component, "Awake", null, false);
			return component;
		}

		private void Attach(Component component)
		{
			component.owner = this;
			components.Add(component);
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T && !component.destroyed)
				{
					return (T)(object)component;
				}
			}
			return default(T);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null)
				{
					return found;
				}
			}
			return default(T);
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in scene)
			{
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		public void SendMessage(string methodName)
		{
			Send(methodName, null, false);
		}

		public void SendMessage(string methodName, object value)
		{
			Send(methodName, value, true);
		}

		private void Send(string methodName, object value, bool withValue)
		{
			foreach (Component component in components.ToArray())
			{
				if (!component.destroyed)
				{
					Call(component, methodName, value, withValue);
				}
			}
		}

		internal static void Call(object target, string methodName, object value, bool withValue)
		{
			MethodInfo chosen = null;
			for (Type type = target.GetType(); type != null && chosen == null; type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					int count = method.GetParameters().Length;
					if (method.Name == methodName && (count == 0 || (count == 1 && withValue)))
					{
						if (chosen == null || count == 1)
						{
							chosen = method;
						}
					}
				}
			}
			// A name that no component answers is silently skipped here, whereas Unity's
			// SendMessage by default requires a receiver and logs an error.
			if (chosen == null)
			{
				return;
			}
			try
			{
				chosen.Invoke(target, chosen.GetParameters().Length == 1 ? new object[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>
		/// Copies only the name, active flag, layer and local transform; unlike Unity's
		/// Instantiate, no components besides a fresh Transform and no children are cloned.
		/// </summary>
		internal override Object Copy()
		{
			GameObject copy = new GameObject(name + "(Clone)");
			copy.active = active;
			copy.layer = layer;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			return copy;
		}

		internal override void OnDestroy()
		{
			base.OnDestroy();
			for (int i = transform.childCount - 1; i >= 0; i--)
			{
				Destroy(transform.GetChild(i).gameObject);
			}
			foreach (Component component in components)
			{
				component.destroyed = true;
			}
			if (transform.parent != null)
			{
				transform.parent.children.Remove(transform);
			}
			scene.Remove(this);
		}
	}
}
