/*
 * SharedCMCCSDK lazily creates a single persistent GameObject that carries this component.
 * PayUnicom calls a static Java method to start payment. CallBackMessgae maps the returned status
 * string to a pay notification.
 */
using UnityEngine;

public class UnicomPaySdk : MonoBehaviour {
	
	static UnicomPaySdk _sharedInstance;
	
	public static UnicomPaySdk SharedCMCCSDK
	{
		get
		{
			// This uses Unity's overloaded bool test, so a destroyed instance also counts as
			// missing and is recreated.
			if (!_sharedInstance) 
			{
				GameObject gb = new GameObject("PayBackGameObejct");
				DontDestroyOnLoad(gb);
				_sharedInstance = gb.AddComponent<UnicomPaySdk>();
			}
			return _sharedInstance;
		}
	}
	
	// Use this for initialization
	public void Init () {
	}
	
	//定义回调方法
	public void CallBackMessgae( string stuats ) 
	{
		if(stuats=="success"){
		   Debug.Log("success");

		    NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.SEER_SERVER_PAY_SUCCESS);	
		}
		else if(stuats == "fail")
		{   
            Debug.Log("fail");
		   NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.SEER_SERVER_PAY_FAILED);
		}
		else if(stuats == "cancel")
		{		
			Debug.Log("cancel");			
		   NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.SEER_SERVER_PAY_CANCLE);
		}
		else{
			// Any other status, including null, is reported as a failure.
			Debug.Log("defult");
		 NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.SEER_SERVER_PAY_FAILED);	
		}
	}
	
	public void PayUnicom(string id )
	{
		AndroidJavaClass jc = new AndroidJavaClass(FlurryAgent.GedtBaseComPage() + ".MyApplication");
		jc.CallStatic("StartActivity0",id);
	}
}
