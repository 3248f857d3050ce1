// Stand-in for the Android side of the game's two pay SDKs (UC and Unicom), reached through
// AndroidJavaClass: the Unity activity, which runs code on its UI thread and takes UC pay requests,
// and the app's MyApplication, which takes Unicom pay requests. Every request is logged and
// answered unpaid, always. Unknown classes, fields or methods throw.
using System;
using UnityEngine;

namespace Billing
{
	public static class AndroidSide
	{
		private const string PlayerClass = "com.unity3d.player.UnityPlayer";

		private const string ActivityClass = "com.unity3d.player.UnityPlayerActivity";

		public static object GetStatic(string className, string fieldName)
		{
			if (className == PlayerClass && fieldName == "currentActivity")
			{
				return new AndroidJavaObject(ActivityClass);
			}
			throw Unknown(className, fieldName);
		}

		public static void Call(string className, string methodName, object[] args)
		{
			if (className == ActivityClass && methodName == "runOnUiThread")
			{
				((AndroidJavaRunnable)args[0])();
				return;
			}
			throw Unknown(className, methodName);
		}

		public static void CallStatic(string className, string methodName, object[] args)
		{
			if (className == ActivityClass && methodName == "UCPay")
			{
				Debug.Log("[Billing] UC pay request " + args[0] + " " + args[1] + " " + args[2] + ": unpaid");
				GameObject.Find("Default SharedUCSDK").SendMessage("Fail", "");
				return;
			}
			if (className == FlurryAgent.GedtBaseComPage() + ".MyApplication" && methodName == "StartActivity0")
			{
				Debug.Log("[Billing] Unicom pay request " + args[0] + ": unpaid");
				GameObject.Find("PayBackGameObejct").SendMessage("CallBackMessgae", "fail");
				return;
			}
			throw Unknown(className, methodName);
		}

		private static Exception Unknown(string className, string member)
		{
			return new InvalidOperationException("No Java member " + className + "." + member);
		}
	}
}
