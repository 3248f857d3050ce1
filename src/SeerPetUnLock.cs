/*
 * Unlocks the pet selected in UIPetPanelRefresh. It either spends coins at once, or starts an
 * external payment and finishes the unlock when a payment-result notification arrives. UnlockPet
 * records the pet in buyPetID and, for external payments, sets isPaySuccess. The three
 * notification handlers act only while that flag is set and clear it first, so results of payments
 * started elsewhere are ignored. Every unlock path shows an overlay and runs openLockPanl, which
 * grants the pet one second later.
 */
using UnityEngine;
using System.Collections;

public class SeerPetUnLock : MonoBehaviour
{
	private int buyPetID;
	/// <summary>
	/// Set when this component starts an external payment, so it marks a payment as pending rather
	/// than succeeded.
	/// </summary>
	private bool isPaySuccess=false;

	// Use this for initialization
	void Start ()
	{
		isPaySuccess=false;
		// The success, failure and cancel results are handled by the three public methods below.
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_FAILED);
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_CANCEL);
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_SUCCESS);
	}
	
	public void UnlockPet()
	{
		// The selected id comes from the panel four levels up and is kept in buyPetID for the
		// coroutine and the payment handlers.
		int id = transform.parent.parent.parent.parent.GetComponent<UIPetPanelRefresh>().nowSelectedPetId;
		BuyPetData buy=ServiceFactory.SharedFactory.GetPetDataService().GetBuyDataWithId(id);
		buyPetID= id;
		// buyType 0 is priced in coins; any other value goes through PayItem.
		if(buy.buyType==0)
		{
			GameObject go = GameObject.Find("MainUIRoot-Level1");	
			if (ServiceFactory.SharedFactory.GetUserInfoService().GetCoinCount() >=buy.buyCount)
			{
				go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
				
				StartCoroutine(openLockPanl(go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
				// Coins are deducted now, while the pet itself is granted one second later by the
				// coroutine.
				ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-buy.buyCount);
				
				NotificationCenter.DefaultCenter.PostNotification (this, NotificationConstant.UI_REFRESH_COIN_COUNT);
				
				UIAudioController.sharedUIAudio().jiesuo.Play();
				if(buyPetID==102)
				{
					FlurryAgent.logEvent ("UNLOACK_GELIN", null, false);
				}
				else if(buyPetID==103)
				{
					FlurryAgent.logEvent ("UNLOACK_PIPI", null, false);			
				}
			}
			else {			
				// With too few coins, a coin-shortage payment is started and the unlock completes
				// in SeerGamePaySuccess.
				isPaySuccess=true;
				SeerPayServer.SharedPaySDK.PaySeerDouIsNotEnough (buy.buyCount, "000", false);
			}
		}
		else {
			isPaySuccess=true;
	
			// Each paid pet id maps to its own pay item code.
			if(id==104)
			{
				SeerPayServer.SharedPaySDK.PayItem ("018");
			}
			else  if(id==101)
			{
				SeerPayServer.SharedPaySDK.PayItem ("019");
			}
			else  if(id==100)
			{
				SeerPayServer.SharedPaySDK.PayItem ("020");
			}
		}
	}
	
	/// <summary>
	/// After a one-second wait, grants buyPetID and equips it only when no pet is in use. It then
	/// refreshes the panel and hides the overlay passed in.
	/// </summary>
	IEnumerator openLockPanl(GameObject go)
	{
		yield return  new WaitForSeconds(1f);
		//and unlock the pet
		ServiceFactory.SharedFactory.GetPetDataService().BuyTargetPet(buyPetID);
		
		if(ServiceFactory.SharedFactory.GetPetDataService().GetUsedPet()==null)
		{
			ServiceFactory.SharedFactory.GetPetDataService().UsePet(buyPetID);
		}
		transform.parent.parent.parent.parent.GetComponent<UIPetPanelRefresh>().RefreshData(buyPetID);
		go.SetActive(false);
	}
	
	
	public void SeerGamePaySuccess(Notification notif)
	{
		// Ignores results unless this component started a payment. The flag is cleared here, so a
		// repeated notification does nothing.
		if(!isPaySuccess)
		{
			return;
		}
		else {
			isPaySuccess=false;
		}
		IList marketDataList= SeerMarketDataProvider.GetMarketlistDatas();
		
		// The result type is parsed by enum name from the notification data; Enum.Parse throws if
		// the text names no PayItemType.
		PayItemType payType=(PayItemType)System.Enum.Parse( typeof(PayItemType),notif.data["PayItemType"].ToString());
		
		// Direct unlock purchases only run the unlock. Coin packs below first add the pack, then
		// pay the pet's price from it.
		if(payType==PayItemType.UNLOCKQQ||payType==PayItemType.UNLOCKZR||payType==PayItemType.UNLOCKKS||payType==PayItemType.UNLODKLY)
		{
			//do the unlock
			GameObject go = GameObject.Find("MainUIRoot-Level1");	
			go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
			StartCoroutine(openLockPanl(go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
			UIAudioController.sharedUIAudio().jiesuo.Play();
			if(payType==PayItemType.UNLOCKZR)
			{
				FlurryAgent.logEvent ("UNLOACK_HUANGJINBUBU", null, false);				
			}
			else if(payType==PayItemType.UNLOCKKS)
			{
				FlurryAgent.logEvent ("UNLOACK_YIYOUDA", null, false);				
			}
			else if(payType==PayItemType.UNLODKLY)
			{
				FlurryAgent.logEvent ("UNLOACK_YANHUOHOU", null, false);
			}
		}
		else if(payType==PayItemType.SEERDOU4000)
		{		
			FlurryAgent.logEvent ("PAY_FOR_4000_SEER_DOU", null, false);
		
			// The pack value comes from market list entry 2, with entries 4 and 3 for the other
			// packs. For a pack of V coins and a price of P, the balance changes by V minus P.
			SeerMarketData marketData1=marketDataList[2] as SeerMarketData;
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(marketData1.value);	
			
			GameObject go = GameObject.Find("MainUIRoot-Level1");	
			BuyPetData buy=ServiceFactory.SharedFactory.GetPetDataService().GetBuyDataWithId(buyPetID);
			go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
			StartCoroutine(openLockPanl(go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-buy.buyCount);
		}
		else if(payType==PayItemType.SEERDOU60000)
		{			
			FlurryAgent.logEvent ("PAY_FOR_60000_SEER_DOU", null, false);
			SeerMarketData marketData3=marketDataList[4] as SeerMarketData;
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(marketData3.value);
			GameObject go = GameObject.Find("MainUIRoot-Level1");	
			BuyPetData buy=ServiceFactory.SharedFactory.GetPetDataService().GetBuyDataWithId(buyPetID);
			go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
			StartCoroutine(openLockPanl(go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-buy.buyCount);
		}
		else if(payType==PayItemType.SEERDOU25000)
		{	
			FlurryAgent.logEvent ("PAY_FOR_25000_SEER_DOU", null, false);
			SeerMarketData marketData2=marketDataList[3] as SeerMarketData;
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(marketData2.value);
			GameObject go = GameObject.Find("MainUIRoot-Level1");	
			BuyPetData buy=ServiceFactory.SharedFactory.GetPetDataService().GetBuyDataWithId(buyPetID);
			go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
			StartCoroutine(openLockPanl(go.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
			ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-buy.buyCount);
		}
		// Posted for every handled result, so the coin display catches up.
		NotificationCenter.DefaultCenter.PostNotification (this, NotificationConstant.UI_REFRESH_COIN_COUNT);
		
	}
	
	public void SeerGamePayFailed(Notification notif)
	{
		// Same pending check as the success handler; only the listed pay types show the failure
		// message.
		if(!isPaySuccess)
		{
			return;
		}
		else {
			isPaySuccess=false;
		}
		PayItemType payType=(PayItemType)System.Enum.Parse( typeof(PayItemType),notif.data["PayItemType"].ToString());
		if(payType==PayItemType.UNLOCKQQ||payType==PayItemType.UNLOCKZR||payType==PayItemType.UNLOCKKS
			||payType==PayItemType.UNLODKLY||payType==PayItemType.SEERDOU25000||payType==PayItemType.SEERDOU4000||payType==PayItemType.SEERDOU60000)
		{
			//speak the fail word
		    ConmonPop.passShowSimpleMessage(this, transform.position, "支付失败", false);
		}
		
	}
	
	public void SeerGamePayCancle(Notification notif)
	{
		// Same guard again; only the listed pay types show the cancel message.
		if(!isPaySuccess)
		{
			return;
		}
		else {
			isPaySuccess=false;
		}
		PayItemType payType=(PayItemType)System.Enum.Parse( typeof(PayItemType),notif.data["PayItemType"].ToString());
		if(payType==PayItemType.UNLOCKQQ||payType==PayItemType.UNLOCKZR||payType==PayItemType.UNLOCKKS||
		   payType==PayItemType.UNLODKLY||payType==PayItemType.SEERDOU25000||payType==PayItemType.SEERDOU4000||payType==PayItemType.SEERDOU60000)
		{
			//speak the cancle word
			ConmonPop.passShowSimpleMessage(this, transform.position, "支付取消", false);
		}
	}
}
