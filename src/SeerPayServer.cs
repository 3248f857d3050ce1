using UnityEngine;
using System.Collections;

/// <summary>
/// Sends pay requests through UnicomPaySdk and turns the server's answer into the game's pay
/// notification, whose data "PayItemType" names the item last requested.
/// </summary>
public class SeerPayServer : MonoBehaviour
{
	static SeerPayServer _sharedInstance;

	private PayItemType payItemType = PayItemType.NONE;

	public static SeerPayServer SharedPaySDK
	{
		get
		{
			if (!_sharedInstance)
			{
				GameObject go = new GameObject("Default SeerPayServer");
				DontDestroyOnLoad(go);
				_sharedInstance = go.AddComponent<SeerPayServer>();
			}
			return _sharedInstance;
		}
	}

	void Awake()
	{
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_SERVER_PAY_SUCCESS);
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_SERVER_PAY_FAILED);
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_SERVER_PAY_CANCLE);
	}

	/// <summary>
	/// Code "00N" is the PayItemType of value N-1.
	/// </summary>
	public void PayItem(string code)
	{
		payItemType = (PayItemType)(int.Parse(code) - 1);
		UnicomPaySdk.SharedCMCCSDK.PayUnicom(code);
	}

	/// <summary>
	/// Offers the smallest coin pack (market positions 2 to 4, codes "001" to "003") that covers
	/// need, the largest when none does; code is not used.
	/// </summary>
	public void PaySeerDouIsNotEnough(int need, string code, bool isNeedGuideRecycle)
	{
		IList marketDataList = SeerMarketDataProvider.GetMarketlistDatas();
		int index = 2;
		while (index < 4 && (marketDataList[index] as SeerMarketData).value < need)
		{
			index++;
		}
		string packCode = "00" + (index - 1);
		BuySeerDouEnsurePanel.GetInstace().SetPanelData("赛尔豆不足，是否购买" + (marketDataList[index] as SeerMarketData).value + "赛尔豆？", () => PayItem(packCode), null, isNeedGuideRecycle);
	}

	void SeerServerPaySuccess()
	{
		PostPayResult(NotificationConstant.SEER_PAY_GAME_SUCCESS);
	}

	void SeerServerPayFailed()
	{
		PostPayResult(NotificationConstant.SEER_PAY_GAME_FAILED);
	}

	void SeerServerPayCancle()
	{
		PostPayResult(NotificationConstant.SEER_PAY_GAME_CANCEL);
	}

	void PostPayResult(string name)
	{
		Hashtable data = new Hashtable();
		data["PayItemType"] = payItemType.ToString();
		NotificationCenter.DefaultCenter.PostNotification(this, name, data);
	}
}
