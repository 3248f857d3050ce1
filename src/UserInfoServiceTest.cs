/*
 * Exercises the user info service once at start, logging "true" for each check that matches and an
 * error line otherwise, then logs the strength count every 30 seconds.
 */
using UnityEngine;

public class UserInfoServiceTest : MonoBehaviour {
	
	public float duration;
	void Start () {

		// Removing the saved slot key leaves slot 0 at its default, which must read as locked.
		PreviewLabs.PlayerPrefs.DeleteKey("SOLTS_KEY");
		if(ServiceFactory.SharedFactory.GetUserInfoService().IsSlotLocked(0))
		{
			Debug.Log("true");
		}
		else
		{
			Debug.Log("error in IsSlotLocked");
		}
		
		ServiceFactory.SharedFactory.GetUserInfoService().SetSlotLocked(1,true);
		if(ServiceFactory.SharedFactory.GetUserInfoService().IsSlotLocked(1))
		{
			Debug.Log("true");
		}
		else
		{
			Debug.Log("error in SetSlotLocked");
		}

		// Wiping every saved key must make strength start at 5, and AddStrengthCount(-2, true)
		// must then leave 3.
		PreviewLabs.PlayerPrefs.DeleteAll();
		if(ServiceFactory.SharedFactory.GetUserInfoService().GetStrengthCount()==5)
		{
			Debug.Log("true");
		}
		else
		{
			Debug.Log("error in GetUserInfoService and CheckAndInitializeStrength");
		}
		
		ServiceFactory.SharedFactory.GetUserInfoService().AddStrengthCount(-2,true);
		if(ServiceFactory.SharedFactory.GetUserInfoService().GetStrengthCount()==3)
		{
			Debug.Log("true");
		}
		else
		{
			Debug.Log("error in AddStrengthCount");
		}
	}

	void Update () {
		duration+=Time.deltaTime;
		// Resetting to 0 rather than subtracting 30 drops any overshoot, so each interval runs
		// slightly over 30 seconds.
		if(duration>=30)
		{
			Debug.Log(ServiceFactory.SharedFactory.GetUserInfoService().GetStrengthCount());
			duration=0;
		}

	}
}
