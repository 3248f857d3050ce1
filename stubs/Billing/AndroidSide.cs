// Stand-in for the Android side of the game's two pay SDKs (UC and Unicom), reached through
// AndroidJavaClass: the Unity activity, which runs code on its UI thread and takes UC pay requests,
// and the app's MyApplication, which takes Unicom pay requests. Every request is logged and
// answered at once with the answer below: unpaid, unless a test's own call sets it. Unknown classes,
// fields or methods throw.
using System;
using UnityEngine;

namespace Billing
{
	public static class AndroidSide
	{
		private const string PlayerClass = "com.unity3d.player.UnityPlayer";

		private const string ActivityClass = "com.unity3d.player.UnityPlayerActivity";

		/// <summary>The answer to every request: "fail" (unpaid), "success" or "cancel" (UC: Fail, Success, Cancel).</summary>
		public static string answer = "fail";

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
				Debug.Log("[Billing] UC pay request " + args[0] + " " + args[1] + " " + args[2] + ": " + answer);
				GameObject.Find("Default SharedUCSDK").SendMessage(char.ToUpper(answer[0]) + answer.Substring(1), "");
				return;
			}
			if (className == FlurryAgent.GedtBaseComPage() + ".MyApplication" && methodName == "StartActivity0")
			{
				Debug.Log("[Billing] Unicom pay request " + args[0] + ": " + answer);
				GameObject.Find("PayBackGameObejct").SendMessage("CallBackMessgae", answer);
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
