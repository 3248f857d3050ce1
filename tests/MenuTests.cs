/*
 * Tests for the menu, shop and payment scripts. Each test starts from Host.Fresh, and most also
 * call Scene, which rebuilds the shared pop label, the coin-pack dialog, the unlock panel and a
 * MenuEar in the static fields below. Object trees are built bare by dotted child paths (N, C, Tx,
 * On), so the scripts under test find their children by index. The scripts are driven by direct
 * calls or SendMessage, and the results are read back as space-joined strings of label texts,
 * active flags, coin counts and heard notifications. Billing.AndroidSide.answer, set through
 * Answer and reset to "fail" by Host.Fresh, decides how each payment request ends.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using A = Xunit.Assert;

/// <summary>Hears what it has methods for; server pay answers apart.</summary>
public class MenuEar : MonoBehaviour
{
	/// <summary>
	/// log collects the menu and game pay notifications, and server collects the server pay answers
	/// as s/f/c. Each entry ends with a space, and tests compare the whole string, so the order of
	/// calls matters.
	/// </summary>
	public string log = "", server = "";

	void Awake()
	{
		// Every non-public instance method declared on this class is registered under its own
		// name, so adding a method here subscribes it to the notification of that name.
		// DeclaredOnly keeps inherited methods out. Awake is private too, so it is registered
		// under "Awake" as well.
		foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		{
			NotificationCenter.DefaultCenter.AddObserver(this, m.Name);
		}
	}

	void NavigationPageShow() => log += "NavShow ";
	void NavigationPageHide() => log += "NavHide ";
	void CheckGuideStatus() => log += "Guide ";
	void ToolTimerPlay() => log += "Timer ";
	void PauseGame() => log += "Pause ";
	void ReturnGame() => log += "Return ";
	void SeerServerPaySuccess() => server += "s ";
	void SeerServerPayFailed() => server += "f ";
	void SeerServerPayCancle() => server += "c ";
	/// <summary>
	/// Game pay notifications carry the item code in data["PayItemType"], which is logged after S,
	/// F or C, e.g. "F:UNLOCKZR ".
	/// </summary>
	void SeerGamePaySuccess(Notification n) => log += "S:" + n.data["PayItemType"] + " ";
	void SeerGamePayFailed(Notification n) => log += "F:" + n.data["PayItemType"] + " ";
	void SeerGamePayCancle(Notification n) => log += "C:" + n.data["PayItemType"] + " ";
}

public class MenuTests
{
	/// <summary>
	/// Shortcuts into the shared services. Lead is the first id of the current line-up.
	/// </summary>
	static ServiceFactory F => ServiceFactory.SharedFactory;
	static ICardService Cards => F.GetCardService();
	static int Coins => F.GetUserInfoService().GetCoinCount();
	static int Lead => F.GetLineUpService().GetLineUp()[0];
	/// <summary>
	/// These are set by Scene and read by the tests that call it. Tests that only call Host.Fresh
	/// leave them pointing at the previous scene's objects.
	/// </summary>
	static UILabel pop;
	static BuySeerDouEnsurePanel dialog;
	static GameObject lockPanel;
	static MenuEar ear;

	/// <summary>The object at path ("1.0": child 1's child 0), made as needed.</summary>
	static GameObject N(GameObject g, string path)
	{
		// Each segment is a child index. Missing children are added in order, named after their
		// index, so a path also creates every lower sibling. For example, "1.0" on an empty object
		// makes children "0" and "1", then a child "0" under "1".
		foreach (int i in path.Split('.').Select(int.Parse))
		{
			while (g.transform.childCount <= i)
			{
				Host.Child(g, "" + g.transform.childCount);
			}
			g = g.transform.GetChild(i).gameObject;
		}
		return g;
	}

	static T C<T>(GameObject g, string path) where T : Component
	{
		g = N(g, path);
		// An existing component is returned rather than a second one added, so repeated C, Tx or
		// On calls on a path share one component.
		return g.GetComponent<T>() != null ? g.GetComponent<T>() : g.AddComponent<T>();
	}

	/// <summary>The texts of the labels at paths (made as needed).</summary>
	static string Tx(GameObject g, string paths) => string.Join(" ", paths.Split(' ').Select(p => C<UILabel>(g, p).text));

	/// <summary>1 or 0 for each object at paths, active or not.</summary>
	static string On(GameObject g, string paths) => string.Concat(paths.Split(' ').Select(p => N(g, p).activeSelf ? "1" : "0"));

	/// <summary>The billing stand-in's answer to the requests that follow.</summary>
	static void Answer(string answer) => Billing.AndroidSide.answer = answer;

	/// <summary>A fresh scene, its pop, coin-pack dialog (tip 0/1/4), unlock panel and ear.</summary>
	static void Scene()
	{
		// Host.Fresh loads a new level, clears both prefs stores, zeroes deltaTime, clears mouse
		// input and sets the billing answer to "fail".
		Host.Fresh();
		// Only the access to SharedPaySDK matters; the string is discarded.
		SeerPayServer.SharedPaySDK.ToString();
		GameObject p = new GameObject("Pop");
		// pop is the label on the object that also carries ConmonPop, and the tests read payment
		// messages from pop.text.
		pop = p.AddComponent<UILabel>();
		p.AddComponent<ConmonPop>();
		GameObject d = new GameObject("Dialog");
		// The tip label at 0.1.4 must exist before BuySeerDouEnsurePanel receives Start. Start is
		// sent by hand, and child 0 is then hidden, so tests can see SetPanelData show it.
		Tx(d, "0.1.4");
		dialog = d.AddComponent<BuySeerDouEnsurePanel>();
		d.SendMessage("Start");
		N(d, "0").SetActive(false);
		// The unlock panel sits at 0.0.15 under an object named "MainUIRoot-Level1". The unlock
		// tests expect it inactive after a purchase.
		lockPanel = N(new GameObject("MainUIRoot-Level1"), "0.0.15");
		ear = new GameObject("Ear").AddComponent<MenuEar>();
	}

	/// <summary>
	/// UIPetPanelRefresh over 0: 1 name, 10 description, 5/0/2 and 5/0/3 skills, 3/0 buttons (B):
	/// 0 buy (SeerPetUnLock; 1 yuan labels 0 and 1, 2 coin label, 3 icon), 3 equip, 4 equipped.
	/// </summary>
	static UIPetPanelRefresh PetPanel()
	{
		GameObject g = new GameObject("PetPanel");
		// Labels are made first: 0.1 name, 0.10 description, the two skill labels, the two yuan
		// price labels and the coin price label. On adds the icon and the equipped button.
		// SeerPetUnLock gets its Start before UIPetPanelRefresh is added, and the panel itself
		// gets no Start.
		Tx(g, "0.1 0.10 0.5.0.2 0.5.0.3 0.3.0.0.1.0 0.3.0.0.1.1 0.3.0.0.2");
		On(g, "0.3.0.0.3 0.3.0.4");
		N(g, "0.3.0.0").AddComponent<SeerPetUnLock>().SendMessage("Start");
		return g.AddComponent<UIPetPanelRefresh>();
	}

	/// <summary>
	/// On(g, B) gives three digits: buy, equip, equipped.
	/// </summary>
	const string B = "0.3.0.0 0.3.0.3 0.3.0.4";

	static SeerPetUnLock Unlock(UIPetPanelRefresh panel) => N(panel.gameObject, "0.3.0.0").GetComponent<SeerPetUnLock>();

	static void CardInfo(GameObject g)
	{
		// Label 1 is the card's name and label 2 its level, e.g. "ATieDa Lv.1".
		SeerRefreshCardInfo info = g.AddComponent<SeerRefreshCardInfo>();
		info.nameLabel = C<UILabel>(g, "1");
		info.levelLabel = C<UILabel>(g, "2");
	}

	[Fact]
	public void AchievementRowsFillAndClaim()
	{
		Scene();
		GameObject root = new GameObject("Achievements");
		C<UISprite>(root, "2");
		C<UISprite>(root, "3");
		string titles = "";
		GameObject r1 = null;
		for (int i = 1; i <= 4; i++)
		{
			// Four rows named 1 to 4 are made under the list at 0.0.0.0. Each row gets its labels,
			// its bar sprite at 0.4.0, its icon sprite at 0.0 and a claim button at 0.5.3, and is
			// refreshed once.
			GameObject row = Host.Child(N(root, "0.0.0.0"), "" + i);
			Tx(row, "0.2 0.6 0.7 0.8 0.9");
			C<UISprite>(row, "0.4.0");
			C<UISprite>(row, "0.0");
			On(row, "0.5.3");
			row.AddComponent<AchievementTaskControll>().RefreshAchievementTask();
			// For each row, titles gathers the title label 0.7 and the icon sprite name.
			titles += Tx(row, "0.7") + C<UISprite>(row, "0.0").spriteName + " ";
			r1 = r1 ?? row;
		}
		A.Equal("天行者jiangli_saierdou 星际好队友saiqianzhunbei_shuangbeijifen 穿越达人saiqianzhunbei_duochongzhaohuan 银河大富翁jiangli_saierdou ", titles);
		ITaskService ts = F.GetTaskService();
		// KPI "42" changes add up: 300 here and 700 below reach the row's target of 1000, which
		// turns on the claim button.
		ts.OnKPIChanged("42", 300);
		r1.SendMessage("RefreshAchievementTask");
		// Refreshing renames row 1's children. Child 0 takes the task id 101, 0.0 "t008" and 0.1
		// "200", and the bar is 62 wide at 300 of 1000.
		A.Equal("1 101 t008 200 62", r1.name + " " + N(r1, "0").name + " " + N(r1, "0.0").name + " " + N(r1, "0.1").name + " " + C<UISprite>(r1, "0.4.0").width);
		A.Equal("累计奔跑1000米 阶段1 x200 300/1000", Tx(r1, "0.8 0.9 0.6 0.2"));
		A.Equal("10001", On(r1, "0.5.0 0.5.3 0.5.2 0.1 0.7"));
		ts.OnKPIChanged("42", 700);
		r1.SendMessage("RefreshAchievementTask");
		A.Equal("010", On(r1, "0.5.0 0.5.3 0.5.2"));
		MyButton button = N(r1, "0.5.3").AddComponent<MyButton>();
		button.target = r1;
		button.functionName = "GetAchievementTask";
		// While MyButton.isFreeze is set, the click does nothing and no coins are paid. After it
		// is cleared, the claim pays 200, leaves isFreeze false and moves the row to task 102,
		// stage 2, at 0/5000.
		MyButton.isFreeze = true;
		button.SendMessage("OnClick");
		A.Equal(0, Coins);
		MyButton.isFreeze = false;
		button.SendMessage("OnClick");
		A.True(ts.GetTaskIsGetReward(101) && !MyButton.isFreeze);
		A.Equal("200 102 阶段2 0/5000", Coins + " " + N(r1, "0").name + " " + Tx(r1, "0.9 0.2"));
		// The last stage, claimed, stays the line's stage and shows as claimed.
		ts.SetAchievement(1, 4);
		ts.OnKPIChanged("42", 100000);
		r1.SendMessage("RefreshAchievementTask");
		button.SendMessage("OnClick");
		A.Equal("4 5200 001", ts.GetAchievement(1) + " " + Coins + " " + On(r1, "0.5.0 0.5.3 0.5.2"));
	}

	[Fact]
	public void EnsurePanelCallsBackAndHides()
	{
		Scene();
		string said = "";
		// With both callbacks, ensure runs only the ensure one. The second dialog has no ensure
		// callback, and cancel runs its cancel and hides child 0. With no callbacks at all, cancel
		// adds nothing to said.
		dialog.SetPanelData("tip", () => said += "ensure ", () => said += "cancel ", true);
		A.Equal("1 tip", On(dialog.gameObject, "0") + " " + Tx(dialog.gameObject, "0.1.4"));
		dialog.EnsureClicle();
		dialog.SetPanelData("tip", null, () => said += "cancel ");
		dialog.CancleClicle();
		A.Equal("0", On(dialog.gameObject, "0"));
		dialog.SetPanelData("tip", null, null, true);
		dialog.CancleClicle();
		A.Equal("ensure cancel ", said);
		// Two CheckGuideStatus notifications are expected over these three dialogs.
		A.Equal("Guide Guide ", ear.log);
	}

	[Fact]
	public void HomeAndPlayerPageToggles()
	{
		Host.Fresh();
		GameObject home = new GameObject("Home");
		On(home, "0");
		home.AddComponent<HomeAndPlayerPage>().SendMessage("Start");
		// Each PlayerpageAndHome notification flips child 0: the first hides it and the second
		// shows it again, giving "01".
		NotificationCenter.DefaultCenter.PostNotification(null, "PlayerpageAndHome");
		string seen = On(home, "0");
		NotificationCenter.DefaultCenter.PostNotification(null, "PlayerpageAndHome");
		A.Equal("01", seen + On(home, "0"));
	}

	/// <summary>TaskPageController over 0 the panel (tabs 0 and 1), 1 a button.</summary>
	static GameObject TaskPage()
	{
		GameObject g = new GameObject("Tasks");
		// The panel at 0 has tab 0.0, made implicitly, and tab 0.1. The button script sits on
		// child 1, and the controller gets its Start by hand.
		On(g, "0.1");
		N(g, "1").AddComponent<TaskPageControllerButton>();
		g.AddComponent<TaskPageController>().SendMessage("Start");
		return g;
	}

	[Fact]
	public void PageCloseReopensTaskPanel()
	{
		Scene();
		GameObject c = TaskPage();
		PageClose close = new GameObject("Close").AddComponent<PageClose>();
		// With isFromTaskPage false, PanelClose leaves the hidden task panel off. With it true,
		// PanelClose shows it again. NavigationPageHide is heard twice in all.
		TaskPageController.isFromTaskPage = false;
		c.SendMessage("TaskPanelHide");
		close.PanelClose();
		string seen = On(c, "0");
		TaskPageController.isFromTaskPage = true;
		close.PanelClose();
		A.Equal("01", seen + On(c, "0"));
		A.Equal("NavHide NavHide ", ear.log);
	}

	[Fact]
	public void TaskPageButtonsAct()
	{
		Scene();
		GameObject c = TaskPage();
		GameObject b = N(c, "1");
		ITaskService ts = F.GetTaskService();
		TaskPageController.isFromTaskPage = false;
		// The button sets isFromTaskPage and posts NavigationPageShow, but the panel stays hidden
		// until the TaskPanelShow notification.
		b.SendMessage("GotoTaskPageButton");
		A.True(TaskPageController.isFromTaskPage);
		A.Equal("NavShow 0", ear.log + On(c, "0"));
		NotificationCenter.DefaultCenter.PostNotification(null, "TaskPanelShow");
		b.SendMessage("dailyTaskShow");
		// The daily tab shows 0.0 and hides 0.1, the main tab does the reverse, and hiding turns
		// the panel off: 101, then 10, then 0.
		string seen = On(c, "0 0.0 0.1");
		b.SendMessage("MainTaskShow");
		seen += On(c, "0.0 0.1");
		b.SendMessage("TaskPanelHide");
		A.Equal("101100", seen + On(c, "0"));
		// The main task's reward only once it is complete; then the next main task.
		b.SendMessage("GetMainTaskReward");
		ts.OnKPIChanged("42", 500);
		b.SendMessage("GetMainTaskReward");
		A.Equal("300 2", Coins + " " + ts.GetMainTasks().id);
		// Daily tasks are picked again up to the day's limit of 3.
		for (int i = 0; i < 4; i++)
		{
			b.SendMessage("RepickDailyTasks");
		}
		A.Equal(3, ts.GetDailyTaskRefreshCount());
	}

	[Fact]
	public void BagWrapFillsMovedRow()
	{
		Host.Fresh();
		// Cards c103 and c104 are collected, and the wrap has two rows, 0 and 1, of two cells
		// each.
		F.GetRewardService().CollectReward("c103", 1);
		F.GetRewardService().CollectReward("c104", 1);
		GameObject panel = new GameObject("Bag");
		UIPanel p = panel.AddComponent<UIPanel>();
		GameObject w = Host.Child(panel, "Wrap");
		foreach (string s in "0.0 0.1 1.0 1.1".Split(' '))
		{
			C<UISprite>(w, s);
		}
		w.AddComponent<PlayerPageBag>();
		var wrap = w.AddComponent<PlayerBagWrapContent>();
		w.SendMessage("Start");
		// The test expects the panel to move up 300 while its clip offset moves down 300. Row 0
		// shows card 104 in its first cell and hides its empty second cell.
		wrap.UiWrapWithLong(3);
		A.Equal(new Vector2(300f, -300f), new Vector2(panel.transform.localPosition.y, p.clipOffset.y));
		A.Equal("104", C<UISprite>(w, "0.0").spriteName);
		A.Equal("10", On(w, "0.0 0.1"));
		// Row 1 then moves to row 3, past the last card.
		wrap.UiWrapWithLong(3);
		A.Equal("00", On(w, "1.0 1.1"));
	}

	[Fact]
	public void PetSliderRefreshesPanel()
	{
		Host.Fresh();
		UIPetPanelRefresh panel = PetPanel();
		// The slider is a child of the pet panel, and the panel's selected pet and name label
		// follow the slot's pet 103, "PiPi".
		var slider = Host.Child(panel.gameObject, "Slider").AddComponent<UI3dDragSliderManagerForPet>();
		var slot = new GameObject("Slot").AddComponent<SliderDataSetForPet>();
		slot.pet = F.GetPetDataService().GetPet(103);
		GameObject model = new GameObject("Pet");
		C<SwitchLaneParticleTurner>(model, "0.0");
		C<Animator>(model, "0.0.0");
		On(model, "0.0.0.1");
		slider.SetModelLayer(model, slot.gameObject);
		A.Equal("180 8 103 PiPi", model.transform.eulerAngles.y + " " + N(model, "0.0.0.1").layer + " " + panel.nowSelectedPetId + " " + Tx(panel.gameObject, "0.1"));
		slot.ResetModel(model, slot.gameObject);
		A.False(C<SwitchLaneParticleTurner>(model, "0.0").enabled || C<Animator>(model, "0.0.0").enabled);
	}

	[Fact]
	public void PetPanelPriceAndButtons()
	{
		Host.Fresh();
		UIPetPanelRefresh panel = PetPanel();
		GameObject g = panel.gameObject;
		IPetService pets = F.GetPetDataService();
		panel.RefreshData(102);
		// Pet 102 has a coin price of 6000, and both skill labels show the same description. For
		// an unowned coin pet the flags read coin label on, icon on, yuan label off, then buy on,
		// equip off, equipped off.
		A.Equal("GeLin 喜欢在草地上打滚 6000", Tx(g, "0.1 0.10 0.3.0.0.2"));
		A.Equal(F.GetSkillService().GetNowPetSkillsDes(102), Tx(g, "0.5.0.2"));
		A.Equal(Tx(g, "0.5.0.2"), Tx(g, "0.5.0.3"));
		A.Equal("110100", On(g, "0.3.0.0.2 0.3.0.0.3 0.3.0.0.1 " + B));
		panel.RefreshData(104);
		// Pet 104 is priced in yuan on both yuan labels, and the coin label and icon are hidden.
		A.Equal("8元 8元 001", Tx(g, "0.3.0.0.1.0 0.3.0.0.1.1") + " " + On(g, "0.3.0.0.2 0.3.0.0.3 0.3.0.0.1"));
		pets.BuyTargetPet(104);
		panel.RefreshData(104);
		string seen = On(g, B);
		panel.EqiupmentPet();
		A.Equal(104, pets.GetUsedPet().id);
		pets.BuyTargetPet(102);
		pets.UsePet(102);
		panel.RefreshData(104);
		seen += On(g, B);
		panel.EqiupmentPet();
		A.Equal(104, pets.GetUsedPet().id);
		panel.RefreshData(104);
		// seen gathers the button flags after each refresh, in the order 100, 010, 001.
		// EqiupmentPet leaves 104 in use each time.
		A.Equal("100010001", seen + On(g, B));
	}

	[Fact]
	public void PetUnlockCoinsOrUnpaidRequest()
	{
		Scene();
		UIPetPanelRefresh panel = PetPanel();
		IPetService pets = F.GetPetDataService();
		UIAudioController audio = UIAudioController.sharedUIAudio();
		audio.StopOtherAudio();
		// 6000 coins match pet 102's price exactly. Unlocking leaves 0 coins, owns and equips 102,
		// plays the unlock sound and hides the unlock panel.
		F.GetUserInfoService().AddCoinCount(6000);
		panel.RefreshData(102);
		Unlock(panel).UnlockPet();
		A.True(pets.GetPetOwnedStatus(102) && audio.jiesuo.isPlaying && !lockPanel.activeSelf);
		A.Equal("0 102 001", Coins + " " + pets.GetUsedPet().id + " " + On(panel.gameObject, B));
		panel.RefreshData(103);
		// With 0 coins, the coin pet 103 opens the 25000-coin pack dialog. Ensuring it sends a
		// request that fails under "fail".
		Unlock(panel).UnlockPet();
		A.Equal("赛尔豆不足，是否购买25000赛尔豆？", Tx(dialog.gameObject, "0.1.4"));
		dialog.EnsureClicle();
		A.Equal("支付失败", pop.text);
		pop.text = "";
		panel.RefreshData(104);
		Unlock(panel).UnlockPet();
		// The log holds the failed pack request and then 104's failed paid unlock, and no coins
		// are spent.
		A.Equal("支付失败 F:SEERDOU25000 F:UNLOCKZR 0", pop.text + " " + ear.log + Coins);
		A.False(pets.GetPetOwnedStatus(103) || pets.GetPetOwnedStatus(104));
	}

	[Fact]
	public void PetPaidAnswersGrant()
	{
		Scene();
		UIPetPanelRefresh panel = PetPanel();
		IPetService pets = F.GetPetDataService();
		Answer("cancel");
		panel.RefreshData(104);
		Unlock(panel).UnlockPet();
		// A cancelled answer shows the cancel message and grants nothing.
		A.Equal("支付取消 False", pop.text + " " + pets.GetPetOwnedStatus(104));
		Answer("success");
		foreach (int id in new[] { 104, 101, 100 })
		{
			panel.RefreshData(id);
			Unlock(panel).UnlockPet();
			A.True(pets.GetPetOwnedStatus(id));
		}
		// A coin pet with too few coins: the pack bought from the dialog, then the price spent.
		panel.RefreshData(103);
		Unlock(panel).UnlockPet();
		A.False(pets.GetPetOwnedStatus(103));
		dialog.EnsureClicle();
		A.True(pets.GetPetOwnedStatus(103));
		// The 25000 pack less 103's 6000 price leaves 19000. The pet in use stays 104.
		A.Equal("19000 104", Coins + " " + pets.GetUsedPet().id);
		// Pets 104, 101 and 100 log UNLOCKZR, UNLOCKKS and UNLODKLY, codes as they stand, after
		// the earlier cancel.
		A.Equal("C:UNLOCKZR S:UNLOCKZR S:UNLOCKKS S:UNLODKLY S:SEERDOU25000 ", ear.log);
	}

	[Fact]
	public void CardSliderSelectsCard()
	{
		Host.Fresh();
		GameObject g = new GameObject("Cards");
		CardInfo(g);
		var slider = Host.Child(g, "Slider").AddComponent<UI3dDragSliderManagerForCard>();
		var slot = new GameObject("Slot").AddComponent<SliderDataSetForCard>();
		GameObject model = new GameObject("Player");
		C<SwitchLaneTurnerHead>(model, "1.0");
		C<Animator>(model, "1.0.0");
		C<SwitchLaneAnimation>(model, "1.0.0");
		C<FacialExpression>(model, "1.0.0.1");
		On(model, "2");
		// Card 3 is ATieDa at level 0. Selecting it makes it the default card, but the line-up
		// still leads with 1.
		slot.card = Cards.GetCard(3);
		slider.SetModelLayer(model, slot.gameObject);
		A.Equal("ATieDa Lv.0 3 1", Tx(g, "1 2") + " " + Cards.GetSelecTedDeafultCardID() + " " + Lead);
		// Card n is levelled with code n + 101, so 104 raises card 3. Once levelled, selecting it
		// makes it lead.
		Cards.PlayerUpgradeLevel(104);
		slider.SetModelLayer(model, slot.gameObject);
		A.Equal("3 180 8", Lead + " " + model.transform.eulerAngles.y + " " + N(model, "1.0.0.1").layer);
		// ResetModel disables the head turner and the facial script, removes the Animator and
		// SwitchLaneAnimation, and hides children 0 and 2. The model is left on layer 8.
		slot.ResetModel(model, slot.gameObject);
		A.False(C<SwitchLaneTurnerHead>(model, "1.0").enabled || C<FacialExpression>(model, "1.0.0.1").enabled);
		A.True(N(model, "1.0.0").GetComponent<Animator>() == null && N(model, "1.0.0").GetComponent<SwitchLaneAnimation>() == null);
		A.Equal("00 8", On(model, "0 2") + " " + model.layer);
	}

	/// <summary>UnlockPlayer at R/0/0/0/P/0 (R: card info; P: 7/0, 7/1 prices, 10 relay mark).</summary>
	static UnlockPlayer Unlocker(out GameObject r)
	{
		r = new GameObject("CardInfo");
		CardInfo(r);
		// p is the panel at R/0.0.0.0. Its price labels are 7.0 and 7.1, 10 is the relay mark, and
		// On also makes 0.2 under the UnlockPlayer object. The switcher starts with character 104
		// and gets its Start before UnlockPlayer does.
		GameObject p = N(r, "0.0.0.0");
		Tx(p, "7.0 7.1");
		On(p, "10 0.2");
		UnlockPlayer u = N(p, "0").AddComponent<UnlockPlayer>();
		u.memberSwitcher = new GameObject("Switcher").AddComponent<Torbedex.Util.MemberSwitcher>();
		u.memberSwitcher.characterId = 104;
		u.memberSwitcher.SendMessage("Start");
		u.SendMessage("Start");
		return u;
	}

	[Fact]
	public void UnlockPlayerRequestsUpgradesCloses()
	{
		Scene();
		GameObject r;
		UnlockPlayer u = Unlocker(out r);
		u.RefreshPrice();
		// Character 104's price shows in yuan on both labels.
		A.Equal("10元 10元", Tx(r, "0.0.0.0.7.0 0.0.0.0.7.1"));
		u.charcterId = 104;
		u.UnlockPlayerClick();
		u.charcterId = 103;
		u.UnlockPlayerClick();
		// Cards 3 and 2 get UnlockPlayerSuccesess and then UpgradeMaxLevel, and card 1 only
		// UpgradeMaxLevel. Under "fail" each posts a failed request, so no card changes level. The
		// log shows character 104 ↔ ATD ↔ card 3, 103 ↔ KLL ↔ card 2, and card 1 ↔ SXX.
		foreach (int id in new[] { 3, 2, 1 })
		{
			Cards.SetSelecTedDeafultCardID(id);
			if (id > 1)
			{
				u.UnlockPlayerSuccesess();
			}
			u.UpgradeMaxLevel();
		}
		A.Equal("F:UNLOCKATD F:UNLOCKKLL F:UNLOCKATD F:UPGRADEMAXATD F:UNLOCKKLL F:UPGRADEMAXKLL F:UPGRADEMAXSXX ", ear.log);
		A.Equal("支付失败 1 0 0", pop.text + " " + string.Join(" ", Cards.GetAllCards().Select(c => c.level)));
		// Coin levels: one level up and its cost taken; too few coins open the coin-pack dialog.
		ear.log = "";
		// With 2001 coins, one coin level costs 2000, leaving 1 coin and card 1 at Lv.2. The next
		// level cannot be paid, so the 25000 pack dialog opens.
		F.GetUserInfoService().AddCoinCount(2001);
		u.UpgradePlay();
		A.Equal("1 SaiXiaoXi Lv.2", Coins + " " + Tx(r, "1 2"));
		u.UpgradePlay();
		A.Equal("赛尔豆不足，是否购买25000赛尔豆？", Tx(dialog.gameObject, "0.1.4"));
		dialog.EnsureClicle();
		// Paid levels, then none past the top.
		Cards.PlayerUpgradeLevel(102);
		u.UpgradePlay();
		foreach (int id in new[] { 1, 3, 2 })
		{
			Cards.SetSelecTedDeafultCardID(id);
			while (Cards.GetCard(id).level < 4)
			{
				Cards.PlayerUpgradeLevel(id + 101);
			}
			u.UpgradePlay();
		}
		Cards.SetSelecTedDeafultCardID(1);
		Cards.PlayerUpgradeLevel(102);
		u.UpgradePlay();
		A.Equal("F:SEERDOU25000 Guide F:UPGRADE4 F:UPGRADE5SXX F:UPGRADE5ATD F:UPGRADE5KLL ", ear.log);
		A.Equal(1, Coins);
		ear.log = "";
		// Closing hides the panel, restores timeScale to 1 from 0, and posts ToolTimerPlay and
		// ReturnGame.
		Time.timeScale = 0;
		u.ClosePanelClick();
		A.Equal("0 2 1 Timer Return ", On(r, "0.0.0.0") + " " + u.transform.childCount + " " + Time.timeScale + " " + ear.log);
	}

	[Fact]
	public void UnlockPlayerPaidUnlocksAndTopLevels()
	{
		Scene();
		GameObject r;
		UnlockPlayer u = Unlocker(out r);
		UIAudioController audio = UIAudioController.sharedUIAudio();
		audio.StopOtherAudio();
		Answer("cancel");
		u.charcterId = 104;
		u.UnlockPlayerClick();
		// Under "cancel" the pop shows the cancel message and card 3 stays at level 0.
		A.Equal("取消了支付 0", pop.text + " " + Cards.GetCard(3).level);
		Answer("success");
		Cards.SetSelecTedDeafultCardID(3);
		u.UnlockPlayerSuccesess();
		A.Equal("1 3 ATieDa Lv.1", Cards.GetCard(3).level + " " + Lead + " " + Tx(r, "1 2"));
		A.True(audio.jiesuo.isPlaying && !lockPanel.activeSelf);
		// Relay mode: the unlocked member leads and the run goes on.
		F.GetGameModeService().SetCurrentGameMode(2);
		Cards.SetSelecTedDeafultCardID(2);
		ear.log = "";
		u.memberSwitcher.characterId = 103;
		u.UnlockPlayerSuccesess();
		// In game mode 2 the unlocked card 2 leads, time runs again, ReturnGame is posted, and
		// both the panel and the relay mark are hidden.
		A.Equal("1 2 1 S:UNLOCKKLL Return 00", Cards.GetCard(2).level + " " + Lead + " " + Time.timeScale + " " + ear.log + On(r, "0.0.0.0 0.0.0.0.10"));
		// Relay mode, top level: character charcterId one level up, the switcher's member leads.
		Cards.SetSelecTedDeafultCardID(3);
		u.memberSwitcher.characterId = 104;
		u.UpgradeMaxLevel();
		// Card 3 rises from 1 to 2, not to the top, and the ATieDa top-level sound plays.
		A.Equal("2 2 3", Cards.GetCard(3).level + " " + u.transform.childCount + " " + Lead);
		A.True(audio.aTieDaMaxLevel.isPlaying);
		// Menu mode: each character's top level at once.
		F.GetGameModeService().SetCurrentGameMode(1);
		ear.log = "";
		foreach (int id in new[] { 1, 2, 3 })
		{
			Cards.SetSelecTedDeafultCardID(id);
			u.UpgradeMaxLevel();
		}
		// In game mode 1 every card goes straight to 5, and the codes follow the order SXX, KLL,
		// ATD.
		A.Equal("5 5 5 ATieDa Lv.5", string.Join(" ", Cards.GetAllCards().Select(c => c.level)) + " " + Tx(r, "1 2"));
		A.Equal("S:UPGRADEMAXSXX S:UPGRADEMAXKLL S:UPGRADEMAXATD ", ear.log);
	}

	[Fact]
	public void UnlockPlayerPaidLevels()
	{
		Scene();
		GameObject r;
		UnlockPlayer u = Unlocker(out r);
		UIAudioController audio = UIAudioController.sharedUIAudio();
		Answer("success");
		// A coin level with too few coins: the pack bought from the dialog, then the cost spent.
		u.UpgradePlay();
		dialog.EnsureClicle();
		A.Equal("2 2000", Cards.GetCard(1).level + " " + Coins);
		// Each character's paid levels 4 and 5.
		string levels = "";
		foreach (int id in new[] { 1, 2, 3 })
		{
			Cards.SetSelecTedDeafultCardID(id);
			// Each card is raised to 3 by code, then two paid UpgradePlay calls take it to 4 and 5
			// without touching coins.
			while (Cards.GetCard(id).level < 3)
			{
				Cards.PlayerUpgradeLevel(id + 101);
			}
			u.UpgradePlay();
			levels += Cards.GetCard(id).level;
			u.UpgradePlay();
			levels += Cards.GetCard(id).level + " ";
		}
		A.Equal("45 45 45 ATieDa Lv.5 2000", levels + Tx(r, "1 2") + " " + Coins);
		A.True(audio.aTieDaMaxLevel.isPlaying && !audio.saiXiaoXiMaxLevel.isPlaying);
		A.Equal("S:SEERDOU4000 Guide S:UPGRADE4 S:UPGRADE5SXX S:UPGRADE4 S:UPGRADE5KLL S:UPGRADE4 S:UPGRADE5ATD ", ear.log);
	}

	[Fact]
	public void PaySdksCodesAndPacks()
	{
		Host.Fresh();
		UCSDK uc = UCSDK.SharedUCSDK;
		UnicomPaySdk cm = UnicomPaySdk.SharedCMCCSDK;
		Scene();
		// Both SDK objects are the same before and after a new scene.
		A.Same(uc, UCSDK.SharedUCSDK);
		A.Same(cm, UnicomPaySdk.SharedCMCCSDK);
		foreach (string answer in "fail success cancel".Split(' '))
		{
			Answer(answer);
			// Each answer is heard as a server pay notification in turn, and CallBackMessgae with
			// an unrecognised message is heard as a failure.
			uc.Pay("1", "6", "pet");
		}
		cm.CallBackMessgae("other");
		A.Equal("f s c f ", ear.server);
		ear.log = "";
		Answer("fail");
		foreach (string code in "001 005 018 020".Split(' '))
		{
			// Item codes 001, 005, 018 and 020 map to the 4000 pack and the ATD, ZR and KLY
			// unlocks.
			SeerPayServer.SharedPaySDK.PayItem(code);
		}
		foreach (int need in new[] { 4000, 4001, 25001, 70000 })
		{
			// The offered pack is the smallest that covers the need: 4000 covers 4000, 4001 takes
			// 25000, and 25001 takes 60000. 70000 exceeds every pack and still gets 60000. The
			// cancelled dialog for 1 logs nothing.
			SeerPayServer.SharedPaySDK.PaySeerDouIsNotEnough(need, "000", false);
			dialog.EnsureClicle();
		}
		SeerPayServer.SharedPaySDK.PaySeerDouIsNotEnough(1, "000", false);
		dialog.CancleClicle();
		A.Equal("F:SEERDOU4000 F:UNLOCKATD F:UNLOCKZR F:UNLODKLY F:SEERDOU4000 F:SEERDOU25000 F:SEERDOU60000 F:SEERDOU60000 ", ear.log);
	}

	[Fact]
	public void LevelAndPauseButtons()
	{
		Scene();
		Player runner = new GameObject("Runner").AddComponent<Player>();
		GameObject window = new GameObject("WindowAnchor");
		new GameObject("Button").AddComponent<UIPause>();
		GameObject b = new GameObject("Return");
		b.AddComponent<UIReturnGame>().SendMessage("Start");
		window.SetActive(false);
		// Each click flips the pause: the runner pauses and the hidden WindowAnchor shows, then
		// both go back. PauseGame and ReturnGame are posted in that order.
		b.SendMessage("OnClick");
		A.True(runner.isPause && window.activeSelf);
		b.SendMessage("OnClick");
		A.False(runner.isPause || window.activeSelf);
		A.Equal("Pause Return ", ear.log);
		new GameObject("Restart").AddComponent<UIRestartGame>().SendMessage("OnClick");
		A.Equal("templevel1", Application.loadedLevelName);
		new GameObject("Menu").AddComponent<UIReturnToMenu>().SendMessage("OnClick");
		A.Equal("UIMarket", Application.loadedLevelName);
	}

	[Fact]
	public void GlobalStatusAndToolEffects()
	{
		Host.Fresh();
		// The global status object survives Host.Fresh. The panel's world corner 2 is put at
		// height 5.
		UIGlobalStatus status = UIGlobalStatus.SharedUIGlobalStatus;
		Host.Fresh();
		A.Same(status, UIGlobalStatus.SharedUIGlobalStatus);
		GameObject panel = new GameObject("Panel");
		panel.AddComponent<UIPanel>().worldCorners[2] = new Vector3(0, 5, 0);
		GameObject fx = N(panel, "0.0");
		On(fx, "2");
		fx.AddComponent<seerToolParticleUpdate>().SendMessage("Start");
		fx.SendMessage("Update");
		// At height 0 the effect shows all three children, and at the corner's height 5 it hides
		// them.
		string seen = On(fx, "0 1 2");
		fx.transform.localPosition = new Vector3(0, 5, 0);
		fx.SendMessage("Update");
		A.Equal("111000", seen + On(fx, "0 1 2"));
	}
}
