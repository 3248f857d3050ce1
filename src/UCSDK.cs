/*
 * Bridges payments to Android: Pay asks the current Unity activity to call a static UCPay method
 * on its UI thread, while Success, Cancel and Fail ignore their string argument, log, and post the
 * matching pay notification through NotificationCenter.
 */
using UnityEngine;

public class UCSDK : MonoBehaviour
{
	
    private static UCSDK _sharedInstance;
	
	
    public static UCSDK SharedUCSDK
    {
        get {
            // Unity's overloaded bool test is false for a destroyed object too, so a destroyed
            // instance is replaced by a new one on a GameObject kept across scene loads.
            if (!_sharedInstance) {
                GameObject go = new GameObject ("Default SharedUCSDK");
                DontDestroyOnLoad (go);
                _sharedInstance = go.AddComponent<UCSDK> ();
            }
            return _sharedInstance;
        }
    }

	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void Success (string useless)
	{
		Debug.LogError("UCpaySuccess");
		NotificationCenter.DefaultCenter.PostNotification (this, NotificationConstant.SEER_SERVER_PAY_SUCCESS);
	}

	public void Cancel (string useless)
	{
		Debug.LogError("UCpayCancel");
		NotificationCenter.DefaultCenter.PostNotification (this, NotificationConstant.SEER_SERVER_PAY_CANCLE);
	}

	public void Fail (string useless)
	{
		Debug.LogError("UCpayFail");
		NotificationCenter.DefaultCenter.PostNotification (this, NotificationConstant.SEER_SERVER_PAY_FAILED);
	}

	public void Pay(string billingIndex, string amount, string productName)
	{
		AndroidJavaClass jc= new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject curActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");  
		
		// runOnUiThread runs the lambda on Android's UI thread, where CallStatic calls UCPay as a
		// static method of the activity's class with the three strings.
		curActivity.Call("runOnUiThread",new AndroidJavaRunnable(() =>{      
		
			curActivity.CallStatic("UCPay",new object[]{billingIndex,amount,productName});
		
		}));  
	}
}
