// Stand-in for the Unity engine's Object (engine not rebuilt): names, copies, destruction, and
// Unity's rule that a destroyed object compares equal to null and tests false.
using System;

namespace UnityEngine
{
	public class Object
	{
		private string objectName;

		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static Object Instantiate(Object original)
		{
			return original.Copy();
		}

		/// <summary>
		/// Only GameObject overrides this here, so instantiating any other object throws, unlike
		/// Unity.
		/// </summary>
		internal virtual Object Copy()
		{
			throw new NotSupportedException("cannot copy " + GetType().Name);
		}

		/// <summary>
		/// Takes effect at once, whereas Unity defers destroying the object until the end of the
		/// current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj)
			{
				obj.OnDestroy();
			}
		}

		internal virtual void OnDestroy()
		{
			destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject;
			if (go == null && target is Component)
			{
				go = ((Component)target).gameObject;
			}
			go.kept = true;
		}

		private static bool IsAlive(Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}

		public static implicit operator bool(Object obj)
		{
			return IsAlive(obj);
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!IsAlive(a) || !IsAlive(b))
			{
				return IsAlive(a) == IsAlive(b);
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}
	}
}
