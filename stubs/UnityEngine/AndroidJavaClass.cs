// Stand-in for the Unity engine's AndroidJavaClass: a Java class by name; its static fields and
// calls are handed on to the billing stand-in, which plays the Android side.
using Billing;

namespace UnityEngine
{
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		public T GetStatic<T>(string fieldName)
		{
			return (T)AndroidSide.GetStatic(className, fieldName);
		}
	}
}
