/*
 * Drives character unlock and level-upgrade purchases on a card screen: click handlers choose a
 * pay item from the selected card's character and level, either spending coins at once or asking
 * the pay SDK, and the success, failure and cancel notifications registered in Start finish the
 * action. isPaySuccess acts as a pending flag, set when a request is sent and cleared by the first
 * callback, and payCard remembers which card the request was for. Finished upgrades call the card
 * service, then refresh labels through a SeerRefreshCardInfo five parents up. Obsolete-member
 * warning 618 is silenced for the file.
 */
#pragma warning disable 618
using UnityEngine;
using System.Collections;
using Torbedex.Util;
using System.Collections.Generic;
using System;

public class UnlockPlayer : MonoBehaviour
{
    /// <summary>
    /// Told of a finished unlock by the max-level success path outside game mode 1.
    /// </summary>
    public MemberSwitcher memberSwitcher;
    /// <summary>
    /// Inspector-set character id; UnlockPlayerClick uses it to choose the pay item, and the
    /// max-level success path outside mode 1 upgrades it instead of payCard's character.
    /// </summary>
    public int charcterId;
    public GameObject ex;
    /// <summary>
    /// True while a payment request from this component awaits its callback; each pay handler
    /// returns at once when it is false and clears it otherwise, so one request yields at most one
    /// reaction, and the two unlock clicks send nothing more while it is set.
    /// </summary>
    private bool isPaySuccess;
    /// <summary>
    /// Card a purchase was started for, read by the success handler after the SDK answers; set by
    /// UnlockPlayerSuccesess, UpgradePlay and UpgradeMaxLevel.
    /// </summary>
    private Card payCard;
    void Start()
    {
        isPaySuccess = false;
        // Registers for the failed, cancel and success pay notifications; the Notification
        // handlers below read PayItemType from notif.data.
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_FAILED);
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_CANCEL);
        NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.SEER_PAY_GAME_SUCCESS);
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 刷新价格
    /// </summary>
    public void RefreshPrice(int  characterId = -1)
    {
        int pirceId = -1;
        // -1 means no character was passed, so the price follows the currently selected default
        // card's character.
        if (characterId == -1)
        {
            int cardId = ServiceFactory.SharedFactory.GetCardService().GetSelecTedDeafultCardID();
            Debug.LogError("cardID" + cardId);
            Card card = ServiceFactory.SharedFactory.GetCardService().GetCard(cardId);
            pirceId = card.characterId;
        }else
        {
            pirceId = characterId;
        }
        // Both labels come from the parent's eighth child; the hierarchy must keep at least two
        // children there, each with a UILabel, or this fails.
        UILabel pirceLabel = transform.parent.GetChild(7).GetChild(0).GetComponent<UILabel>();
        UILabel pirceLabel1 = transform.parent.GetChild(7).GetChild(1).GetComponent<UILabel>();
        Debug.LogError("characterId" + pirceId);
        PlayerUpgradeInfo info = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(pirceId);
        // The price shown is entry 0 of the character's upgrade list, followed by the yuan sign.
        pirceLabel.text = info.levelInfoList[0].levelCost + "元";
        pirceLabel1.text = info.levelInfoList[0].levelCost + "元";
    }

    /// <summary>
    /// 解锁玩家按钮
    /// </summary>
    public void UnlockPlayerClick()
    {
        // Only one unlock request can be open; while an earlier one awaits its callback the click
        // does nothing.
        if (!isPaySuccess)
        {
            isPaySuccess = true;
            // Character 104 uses pay item 005 and 103 uses 006; unlike UnlockPlayerSuccesess, this
            // leaves payCard unchanged.
            if (charcterId == 104)
            {
                SeerPayServer.SharedPaySDK.PayItem("005");
            }
            else if (charcterId == 103)
            {
                SeerPayServer.SharedPaySDK.PayItem("006");

            }
        }
    }
   
    /// <summary>
    /// 关闭此面板按钮
    /// </summary>
    public void ClosePanelClick()
    {
        // Closing hides the parent, destroys this object's third child, restores time to normal
        // speed and posts the tool-timer-play and return-game notifications.
        transform.parent.gameObject.SetActive(false);
        Destroy(transform.GetChild(2).gameObject);
        Time.timeScale = 1;
        NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_TOOL_TIMER_PLAY);

        NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_RETURN_GAME );
    }

    public void UnlockPlayerSuccesess()
    {
        if (!isPaySuccess)
        {
            // Same request as UnlockPlayerClick, but the character comes from the selected default
            // card, which is also kept in payCard for the success handler.
            int cardId = ServiceFactory.SharedFactory.GetCardService().GetSelecTedDeafultCardID();
            Card card = ServiceFactory.SharedFactory.GetCardService().GetCard(cardId);
            payCard = card;
            isPaySuccess = true;
            if (card.characterId == 104)
            {
                SeerPayServer.SharedPaySDK.PayItem("005");
            }
            else if (card.characterId == 103)
            {

                SeerPayServer.SharedPaySDK.PayItem("006");

            }
        }
    }

	public void SeerGamePaySuccess(Notification notif)
    {
        // A callback with no open request from this component is ignored; the flag is cleared
        // before parsing so a later click can request again.
        if (!isPaySuccess)
        {
            return;
        }
        isPaySuccess = false;

        string itemType = notif.data["PayItemType"].ToString();
	
        // Enum.Parse needs the text to name a PayItemType member (or be a number); otherwise it
        // throws ArgumentException.
        PayItemType type = (PayItemType)Enum.Parse(typeof(PayItemType), itemType);
        if (type == PayItemType.UNLOCKKLL || type == PayItemType.UNLOCKATD)
        {
            // In game mode 2 the unlock shows the short success overlay and upgrades the character
            // inside JieliUnlockSuccess; other modes show the unlock panel on the main UI root and
            // set the team lineup.
            if (ServiceFactory.SharedFactory.GetGameModeService().GetCurrentGameMode () == 2)
            {
                int characterId = 0;
                if (type == PayItemType.UNLOCKKLL)
                {
                    characterId = 103;
                }
                else if (type == PayItemType.UNLOCKATD)
                {
                    characterId = 104;
                }
                StartCoroutine(JieliUnlockSuccess(characterId));
            }
            else
            {
                // GameObject.Find returns null when no active object has that name, so this branch
                // needs the main UI root present; the sixteenth child it activates is hidden again
                // by openLockPanl after one second.
                GameObject root = GameObject.Find("MainUIRoot-Level1");
                root.transform.GetChild(0).GetChild(0).GetChild(15).gameObject.SetActive(true);
                UIAudioController.sharedUIAudio().jiesuo.Play();
                StartCoroutine(openLockPanl(root.transform.GetChild(0).GetChild(0).GetChild(15).gameObject));
                if (type == PayItemType.UNLOCKKLL)
                {
                    ServiceFactory.SharedFactory.GetLineUpService().SetTeamLineup(2, -1, -1, -1);
                }
                else if (type == PayItemType.UNLOCKATD)
                {
                    ServiceFactory.SharedFactory.GetLineUpService().SetTeamLineup(3, -1, -1, -1);
                }
            }
            // The analytics event is logged in both game-mode branches.
            if (type == PayItemType.UNLOCKKLL)
            {
                FlurryAgent.logEvent("UNLOACK_KALULU");
            }
            else if (type == PayItemType.UNLOCKATD)
            {
                FlurryAgent.logEvent("UNLOACK_ATIEDA");
            }

        }
        else if (type == PayItemType.UPGRADE4 || type == PayItemType.UPGRADE5ATD || type == PayItemType.UPGRADE5KLL || type == PayItemType.UPGRADE5SXX)
        {
            //升级
            GoToUpGrade(payCard);

            // GoToUpGrade runs first for every UPGRADE4 and UPGRADE5 type; the logged event then
            // depends on the item type and payCard's character.
            if (type == PayItemType.UPGRADE4)
            {

                if (payCard.characterId == 103)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE4_KALULU");
                }
                else if (payCard.characterId == 102)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE4_SAIXIAOXI");
                }
                else if (payCard.characterId == 104)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE4_ATIEDA");
                }
            }
            else
            {
                if (payCard.characterId == 103)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE5_KALULU");

                }
                else if (payCard.characterId == 102)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE5_SAIXIAOXI");
                }
                else if (payCard.characterId == 104)
                {
                    FlurryAgent.logEvent("PAY_FOR_UPGRADE5_ATIEDA");
                }
            }



        }
        else if (type == PayItemType.UPGRADEMAXATD || type == PayItemType.UPGRADEMAXKLL || type == PayItemType.UPGRADEMAXSXX)
        {
            // In mode 1 the card goes straight to max level and the card info refreshes; otherwise
            // a single PlayerUpgradeLevel call is made with the inspector charcterId, and the
            // panel closes with memberSwitcher notified.
            if (ServiceFactory.SharedFactory.GetGameModeService().GetCurrentGameMode() == 1)
            {
                ServiceFactory.SharedFactory.GetCardService().PlayerUpgradeMaxLevel(payCard.characterId);
                transform.parent.parent.parent.parent.parent.GetComponent<SeerRefreshCardInfo>().InitLableData(payCard);

            }
            else
            {


                ServiceFactory.SharedFactory.GetCardService().PlayerUpgradeLevel(charcterId);

                transform.parent.gameObject.SetActive(false);
                Destroy(transform.GetChild(2).gameObject);
                memberSwitcher.UnlockSuccess();
            }
            // The max-level voice and event follow payCard's character whichever branch ran above.
            if (payCard.characterId == 103)
            {
                FlurryAgent.logEvent("PAY_MAXLEVEL_KALULU");
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().kaLuLuMaxLevel.Play();
            }
            else if (payCard.characterId == 102)
            {
                FlurryAgent.logEvent("PAY_MAXLEVEL_SAIXIAOXI");
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().saiXiaoXiMaxLevel.Play();
            }
            else if (payCard.characterId == 104)
            {
                FlurryAgent.logEvent("PAY_MAXLEVEL_ATIEDA");
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().aTieDaMaxLevel.Play();
            }
	    }
        else if (type == PayItemType.SEERDOU4000)
        {
            FlurryAgent.logEvent("PAY_FOR_4000_SEER_DOU");
            // Each Seer dou pack credits the value of a fixed market list entry (2 here, 4 and 3
            // below), then finishes the pending upgrade for payCard and charges its cost.
            IList list = SeerMarketDataProvider.GetMarketlistDatas();
            SeerMarketData data2 = list[2] as SeerMarketData;
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(data2.value);
            GoToUpGrade(payCard);
            PlayerUpgradeInfo info = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(payCard.characterId);
            // The charge indexes level - 1 after GoToUpGrade, while UpgradePlay checked entry
            // [level]; these match only if the upgrade raised payCard.level by one, e.g. level 2
            // checked [2], becomes 3, charges [2], and payCard.level must be at least 1 here.
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-info.levelInfoList[payCard.level - 1].levelCost);
            NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.UI_REFRESH_COIN_COUNT);
        }
        else if (type == PayItemType.SEERDOU60000)
        {
            FlurryAgent.logEvent("PAY_FOR_60000_SEER_DOU");
            IList list = SeerMarketDataProvider.GetMarketlistDatas();
            SeerMarketData data4 = list[4] as SeerMarketData;
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(data4.value);
            GoToUpGrade(payCard);
            PlayerUpgradeInfo info = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(payCard.characterId);
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-info.levelInfoList[payCard.level - 1].levelCost);
            NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.UI_REFRESH_COIN_COUNT);
        }
        else if (type == PayItemType.SEERDOU25000)
        {
            FlurryAgent.logEvent("PAY_FOR_25000_SEER_DOU");
            IList list = SeerMarketDataProvider.GetMarketlistDatas();
            SeerMarketData data3 = list[3] as SeerMarketData;
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(data3.value);
             
            Debug.LogError("currentItemData.value   " + data3.value);
            GoToUpGrade(payCard);
            PlayerUpgradeInfo info = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(payCard.characterId);
            ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-info.levelInfoList[payCard.level - 1].levelCost);
            Debug.LogError("info.levelInfoList[payCard.level].levelCost  " + info.levelInfoList[payCard.level ].levelCost);
            NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.UI_REFRESH_COIN_COUNT);
        }

    }

    public void SeerGamePayFailed(Notification notif)
    {
        // Same guard and flag reset as the success handler; the listed unlock, upgrade and Seer
        // dou types show a simple payment-failed message, and any other type shows nothing.
        if (!isPaySuccess)
        {
            return;
        }
        isPaySuccess = false;
        string itemType = notif.data["PayItemType"].ToString();
        PayItemType type = (PayItemType)Enum.Parse(typeof(PayItemType), itemType);
        if (type == PayItemType.UNLOCKKLL || type == PayItemType.UNLOCKATD || type == PayItemType.UPGRADE4 || type == PayItemType.UPGRADE5ATD 
            || type == PayItemType.UPGRADE5KLL || type == PayItemType.UPGRADE5SXX || type == PayItemType.UPGRADEMAXATD || type == PayItemType.UPGRADEMAXKLL
            || type == PayItemType.UPGRADEMAXSXX || type == PayItemType.SEERDOU25000 || type == PayItemType.SEERDOU4000 || type == PayItemType.SEERDOU60000)
        {
            ConmonPop.passShowSimpleMessage(this, Vector3.zero, "支付失败");
        }
    }

    public void SeerGamePayCancle(Notification notif)
    {
        if (!isPaySuccess)
        {
            return;
        }
        // Mirrors SeerGamePayFailed, but the message reports a cancelled payment.
        isPaySuccess = false;

        string itemType = notif.data["PayItemType"].ToString();
        
        PayItemType type = (PayItemType)Enum.Parse(typeof(PayItemType), itemType);
        if (type == PayItemType.UNLOCKKLL || type == PayItemType.UNLOCKATD || type == PayItemType.UPGRADE4 || type == PayItemType.UPGRADE5ATD
            || type == PayItemType.UPGRADE5KLL || type == PayItemType.UPGRADE5SXX || type == PayItemType.UPGRADEMAXATD || type == PayItemType.UPGRADEMAXKLL
            || type == PayItemType.UPGRADEMAXSXX || type == PayItemType.SEERDOU25000 || type == PayItemType.SEERDOU4000 || type == PayItemType.SEERDOU60000)
        {

            ConmonPop.passShowSimpleMessage(this, Vector3.zero, "取消了支付");
        }
    }

    public void UpgradePlay()
    {

        int cardId = ServiceFactory.SharedFactory.GetCardService().GetSelecTedDeafultCardID();
        Card card = ServiceFactory.SharedFactory.GetCardService().GetCard(cardId);
        PlayerUpgradeInfo info = ServiceFactory.SharedFactory.GetGameDataService().GetPlayerUpgradeInfoByPlayerId(card.characterId);
        // Level 5 is the cap: at 5 or above nothing happens, and entry [card.level] of the upgrade
        // list prices the next step, e.g. level 3 reads entry 3.
        if (card.level >= 5)
        {
            return;
        }
        // levelType 1 is bought through the pay SDK; any other type is paid with coins.
        if (info.levelInfoList[card.level].levelType == 1)
        {
            payCard = card;
            isPaySuccess = true;
            // From level 3 one item, 007, serves every character; from level 4 the item depends on
            // whether the character is 102, 104 or 103.
            if (card.level == 3)
            {
                //升4级分离
                SeerPayServer.SharedPaySDK.PayItem("007");
            }
            else if(card.level == 4)
            {
                if (card.characterId == 102)
                {
                    SeerPayServer.SharedPaySDK.PayItem("008");
                }
                else if (card.characterId == 104)
                {
                    SeerPayServer.SharedPaySDK.PayItem("010");
                }
                else if (card.characterId == 103)
                {
                    SeerPayServer.SharedPaySDK.PayItem("012");
                }

            }
        }
        else
        {
            payCard = card;
            Debug.LogError("    "+ ServiceFactory.SharedFactory.GetUserInfoService().GetCoinCount() + "      " + info.levelInfoList[card.level].levelCost);
            // With enough coins the upgrade happens at once and entry [level - 1] is charged
            // afterwards, the same indexing as the Seer dou handlers; without, a coin top-up opens
            // for this level's cost, and the SEERDOU success branches then credit coins and finish
            // the upgrade for payCard.
            if (ServiceFactory.SharedFactory.GetUserInfoService().GetCoinCount() >= info.levelInfoList[card.level].levelCost)
            {

                GoToUpGrade(card);
                ServiceFactory.SharedFactory.GetUserInfoService().AddCoinCount(-info.levelInfoList[card.level - 1].levelCost);
                NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.UI_REFRESH_COIN_COUNT);

            }
            else
            {
                // Only this top-up waits for a callback on the coin path, so only here is the
                // pending flag set.
                isPaySuccess = true;
                SeerPayServer.SharedPaySDK.PaySeerDouIsNotEnough((int)info.levelInfoList[card.level].levelCost, "000", true);

            }
        }
    }
    public void GoToUpGrade(Card card)
    {
        // At level 4 the step reaches level 5, the cap UpgradePlay checks, so the max-level voice
        // plays; lower levels play the ordinary upgrade voice.
        if (card.level == 4)
        {
            if (card.characterId == 103)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().kaLuLuMaxLevel.Play();
            }
            else if (card.characterId == 102)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().saiXiaoXiMaxLevel.Play();
            }
            else if (card.characterId == 104)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().aTieDaMaxLevel.Play();
            }
        }
        else
        {
            Debug.LogError(card.characterId + "charcterId  shengji");
            if (card.characterId == 103)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().KaLuLuUpgrade.Play();
            }
            else if (card.characterId == 102)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().saiXiaoXiUpgrade.Play();
            }
            else if (card.characterId == 104)
            {
                UIAudioController.sharedUIAudio().StopOtherAudio();
                UIAudioController.sharedUIAudio().aTieDaUpgrade.Play();
            }
        }

        // The logged value is the level after this upgrade, e.g. level 2 logs "3", since
        // card.level is read before PlayerUpgradeLevel runs.
        Dictionary<string, string> data2 = new Dictionary<string, string>();
        if (card.characterId == 103)
        {
            data2.Add("kallulu", (card.level + 1).ToString());
            FlurryAgent.logEvent("UPGRADE_KALULU_TO_XX_LEVEL", data2);
        }
        else if (card.characterId == 102)
        {
            data2.Add("saixiaoxi", (card.level + 1).ToString());
            FlurryAgent.logEvent("UPGRADE_SAIXIAOXI_TO_XX_LEVEL", data2);
        }
        else if (card.characterId == 104)
        {
            data2.Add("atieda", (card.level + 1).ToString());
            FlurryAgent.logEvent("UPGRADE_ATIEDA_TO_XX_LEVEL", data2);
        }

        // The refresh runs after the service upgrade; the SeerRefreshCardInfo is looked up exactly
        // five parents up, and if it is missing GetComponent returns null and the call throws.
        ServiceFactory.SharedFactory.GetCardService().PlayerUpgradeLevel(card.characterId);

        transform.parent.parent.parent.parent.parent.GetComponent<SeerRefreshCardInfo>().InitLableData(card);
    }

    /// <summary>
    /// 点击升级到最大等级
    /// </summary>
    public void UpgradeMaxLevel()
    {
        
        int cardId = ServiceFactory.SharedFactory.GetCardService().GetSelecTedDeafultCardID();
        Card card = ServiceFactory.SharedFactory.GetCardService().GetCard(cardId);
        // Like UpgradePlay, nothing happens at level 5 or above; unlike it there is no coin path,
        // and the request goes to the pay SDK with the item chosen by character.
        if (card.level >= 5)
        {
            return;
        }
        payCard = card;
        isPaySuccess = true;
        if (card.characterId == 102)
        {
            SeerPayServer.SharedPaySDK.PayItem("009");
        }
        else if (card.characterId == 104)
        {
            SeerPayServer.SharedPaySDK.PayItem("011");
        }
        else if (card.characterId == 103)
        {
            SeerPayServer.SharedPaySDK.PayItem("013");

        }
    }

    IEnumerator openLockPanl(GameObject go)
    {
        // WaitForSeconds runs on scaled time, so this resumes only while Time.timeScale is above
        // zero.
        yield return new WaitForSeconds(1);
        // Upgrades payCard's character, so payCard must hold the unlocked card by the time this
        // runs.
        ServiceFactory.SharedFactory.GetCardService().PlayerUpgradeLevel(payCard.characterId);


        transform.parent.parent.parent.parent.parent.GetComponent<SeerRefreshCardInfo>().InitLableData(payCard);
      
        go.SetActive(false);
    }
    
    IEnumerator JieliUnlockSuccess(int characterId)
    {
        Debug.LogError("购买成功显示");
        transform.parent.GetChild(10).gameObject.SetActive(true);
        // Time is unpaused so the one-second WaitForSeconds, which uses scaled time, can elapse,
        // then paused again with timeScale 0 once the overlay and panel are hidden.
        Time.timeScale = 1;
        yield return new WaitForSeconds(1);
        Debug.LogError("购买成功显示关闭");
        transform.parent.GetChild(10).gameObject.SetActive(false);
        transform.parent.gameObject.SetActive(false);
        Time.timeScale = 0;
        Debug.LogError("升级角色");
        // The character is upgraded before INGAME_JIELI_UNLOCK_SUCCESS is posted, so its listeners
        // run after the upgrade.
        ServiceFactory.SharedFactory.GetCardService().PlayerUpgradeLevel(characterId);
        Debug.LogError("开始接力");
        //延时之后进行毕竟一下操作
        NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_JIELI_UNLOCK_SUCCESS);
    }
}
