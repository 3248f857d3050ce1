// Stand-in for the Unity engine's AndroidJavaObject: a Java object of a class; every call is handed
// on to the billing stand-in, which plays the Android side.
using Billing;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		internal readonly string className;

		internal AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void Call(string methodName, params object[] args)
		{
			AndroidSide.Call(className, methodName, args);
		}

		public void CallStatic(string methodName, params object[] args)
		{
			AndroidSide.CallStatic(className, methodName, args);
		}
	}
}
