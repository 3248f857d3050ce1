/*
 * Exercises the game's services and test behaviours as xunit facts. Each fact calls Host.Fresh
 * first. It then either drives components by SendMessage or calls services from the shared
 * ServiceFactory, and asserts on their state or on the text Host.Log returns for an action. Run is
 * the common entry point for behaviour tests: it builds a GameObject, adds the behaviour and sends
 * it one message. Hearer and Joiner record what they receive in heard, so notification delivery is
 * checked by comparing lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using A = Xunit.Assert;

public class ServiceTests
{
	public class Hearer : MonoBehaviour
	{
		public List<string> heard = new List<string>();
		void HomeActiveShow() { heard.Add("HomeActiveShow"); }
		/// <summary>
		/// When data is null the null-conditional yields null and adds nothing to the string, so a
		/// post from object t reads "StartMoveFinger t " with a trailing space.
		/// </summary>
		void StartMoveFinger(Notification n) { heard.Add(n.name + " " + n.sender.name + " " + n.data?["k"]); }
	}

	public class Joiner : Hearer
	{
		/// <summary>
		/// Registers a newly added Joiner for Join while Join is being delivered.
		/// NotificationsReachLiveObserversOnce passes only if that post completes and Join is the
		/// last entry recorded.
		/// </summary>
		void Join()
		{
			heard.Add("Join");
			NotificationCenter.DefaultCenter.AddObserver(gameObject.AddComponent<Joiner>(), "Join");
		}
	}

	static ServiceFactory F { get { return ServiceFactory.SharedFactory; } }

	/// <summary>
	/// The message defaults to Start. Passing Update lets a test drive a frame without this helper
	/// sending Start.
	/// </summary>
	static GameObject Run<T>(string message = "Start") where T : Component
	{
		GameObject go = new GameObject("t");
		go.AddComponent<T>();
		go.SendMessage(message);
		return go;
	}

	/// <summary>
	/// Flattens each task to id:taskTypeForDaliy:targetType joined by spaces, for example
	/// "101:1:42", so whole lists compare as one string.
	/// </summary>
	static string Ids(IEnumerable<Task> tasks)
	{
		return string.Join(" ", tasks.Select(t => t.id + ":" + t.taskTypeForDaliy + ":" + t.targetType));
	}

	[Fact]
	public void GivePrizeTestHolds()
	{
		Host.Fresh();
		A.DoesNotContain("[Error]", Host.Log(() => Run<GivePrizeTest>()));
	}

	[Fact]
	public void UserInfoServiceTestLogsTrueAndStrength()
	{
		Host.Fresh();
		GameObject go = null;
		string log = Host.Log(() => go = Run<UserInfoServiceTest>());
		// Start must print exactly four lines that consist only of true.
		A.Equal(4, Regex.Matches(log, "^true$", RegexOptions.Multiline).Count);
		Time.deltaTime = 20f;
		A.Equal("", Host.Log(() => go.SendMessage("Update")));
		A.Equal("3", Host.Log(() => go.SendMessage("Update")).Trim());
	}

	[Fact]
	public void PlayerUpgradeInfoTestLogsCharacter102OnPress()
	{
		Host.Fresh();
		GameObject go = null;
		// With no mouse press, Update prints nothing; the character info appears only once
		// Input.mouseButtonDown is true.
		A.Equal("", Host.Log(() => go = Run<PlayerUpgradeInfoTest>("Update")));
		Input.mouseButtonDown = true;
		string log = Host.Log(() => go.SendMessage("Update"));
		A.Contains("id=========102", log);
		A.Contains("name=======SaiXiaoXi", log);
		A.Contains("maxlevel====5", log);
		// Collects the digit after each levelType==== in the order printed, so the five level
		// types must appear as 1 0 0 1 1.
		A.Equal("1 0 0 1 1", string.Join(" ", Regex.Matches(log, @"levelType====(\d)").Select(m => m.Groups[1].Value)));
	}

	[Fact]
	public void ChoukatestTalliesCoinDrawsByChance()
	{
		Host.Fresh();
		string log = Host.Log(() => Run<choukatest>());
		int[] expected = { 500, 1000, 4000, 4000, 500 };
		for (int i = 0; i < 5; i++)
		{
			// Each of characters 100 to 104 must show a tally within 250 of its expected count.
			// For example, character 102 must fall between 3750 and 4250; the band absorbs the
			// randomness of the draws.
			A.InRange(int.Parse(Regex.Match(log, "characterId=" + (100 + i) + "Time is (\\d+)").Groups[1].Value), expected[i] - 250, expected[i] + 250);
		}
	}

	[Fact]
	public void TimeServiceTestPrintsStoredCount()
	{
		Host.Fresh();
		// The stored count is written before Start, so the first run reports 3 stored draws and 0
		// remaining. Lowering it to 2 and sending Start again reports 2 remaining.
		UnityEngine.PlayerPrefs.SetInt("COUNT_DOWN_AMOUNT_Time", 3);
		GameObject go = null;
		A.Matches("存储3次抽卡\\s+还能抽奖的次数0", Host.Log(() => go = Run<TimeServiceTest>()));
		UnityEngine.PlayerPrefs.SetInt("COUNT_DOWN_AMOUNT_Time", 2);
		A.Contains("还能抽奖的次数2", Host.Log(() => go.SendMessage("Start")));
	}

	[Fact]
	public void TestGuideClicksSetBadgeOrGuide()
	{
		Host.Fresh();
		Hearer ear = new GameObject("ear").AddComponent<Hearer>();
		NotificationCenter.DefaultCenter.AddObserver(ear, "HomeActiveShow");
		NotificationCenter.DefaultCenter.AddObserver(ear, "StartMoveFinger");
		GameObject go = new GameObject("t");
		testGuide g = go.AddComponent<testGuide>();
		IGuideService guide = F.GetGuideService();
		// Three clicks walk the flag combinations. With both set, only the badge level moves to 3.
		// With clickEventPop off, the guide moves to index 10 step 1. With badge also off, it
		// moves to 9 step 5 and the badge level stays 3.
		g.clickEventPop = g.badge = true;
		go.SendMessage("ClickThis");
		A.Equal(3, F.GetBadgeService().GetBadgeLevel());
		A.Equal(0, guide.GetGuideIndex());
		g.clickEventPop = false;
		go.SendMessage("ClickThis");
		A.Equal(new[] { 10, 1 }, new[] { guide.GetGuideIndex(), guide.GetGuideStep() });
		g.badge = false;
		go.SendMessage("ClickThis");
		A.Equal(new[] { 9, 5, 3 }, new[] { guide.GetGuideIndex(), guide.GetGuideStep(), F.GetBadgeService().GetBadgeLevel() });
		A.Equal(new[] { "HomeActiveShow", "StartMoveFinger t ", "StartMoveFinger t ", "StartMoveFinger t " }, ear.heard);
	}

	[Fact]
	public void UserIdSurvivesASecondRun()
	{
		Host.Fresh();
		int id = new UserService().GetUserId();
		// Nulls the private static table field of PreviewLabs.PlayerPrefs, then expects the same
		// id, so the id must not live only in that field.
		typeof(PreviewLabs.PlayerPrefs).GetField("table", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		A.Equal(id, new UserService().GetUserId());
	}

	[Fact]
	public void InGameStatsAdvanceTasksOfTheirType()
	{
		Host.Fresh();
		InGameStats stats = new GameObject("p").AddComponent<InGameStats>();
		ITaskService tasks = F.GetTaskService();
		string meters = TaskService.TARGET_TYPE_GAME_METERS;
		// Two 0.5 updates leave task 101 at 0 until Resolve brings it to 1. One 2.7 update then
		// shows 4 for both achievement 101 and main task 1.
		stats.UpdateStats(meters, 0.5f);
		stats.UpdateStats(meters, 0.5f);
		A.Equal(0, tasks.GetTaskProgressCurrentCount(101));
		stats.Resolve();
		A.Equal(1, tasks.GetTaskProgressCurrentCount(101));
		stats.UpdateStats(meters, 2.7f);
		A.Equal(new[] { 4, 4 }, new[] { tasks.GetTaskProgressCurrentCount(101), tasks.GetTaskProgressCurrentCount(1) });
		// Five accelerator updates complete 301 while 101 stays incomplete, so updates advance
		// only tasks of the matching target type.
		for (int i = 0; i < 5; i++)
		{
			stats.UpdateStats(TaskService.TARGET_TYPE_ACCELERATOR_EFFECTION, 1f);
		}
		A.True(tasks.GetTaskIsComplete(301));
		A.False(tasks.GetTaskIsComplete(101));
	}

	[Fact]
	public void NotificationsReachLiveObserversOnce()
	{
		Host.Fresh();
		NotificationCenter nc = NotificationCenter.DefaultCenter;
		Joiner j = new GameObject("j").AddComponent<Joiner>();
		Hearer gone = new GameObject("g").AddComponent<Hearer>();
		// j is registered twice, gone is destroyed before posting, and the Collider has no
		// handler. Even so, j must hear each message once and gone must hear none.
		foreach (Component o in new Component[] { j, j, gone, new GameObject("c").AddComponent<Collider>() })
		{
			nc.AddObserver(o, "StartMoveFinger");
			nc.AddObserver(o, "HomeActiveShow");
		}
		UnityEngine.Object.Destroy(gone);
		nc.PostNotification(j, "StartMoveFinger", new Hashtable { { "k", 7 } });
		nc.PostNotification(j, "HomeActiveShow");
		nc.PostNotification(j, "Nobody");
		A.Equal(new[] { "StartMoveFinger j 7", "HomeActiveShow" }, j.heard);
		A.Empty(gone.heard);
		nc.AddObserver(j, "Join");
		nc.PostNotification(j, "Join");
		A.Equal("Join", j.heard.Last());
	}

	[Fact]
	public void NewPlayerAndLiveCards()
	{
		Host.Fresh();
		IUserInfoService user = F.GetUserInfoService();
		// A new player starts with 0 coins, 0 diamonds, 5 strength and no tools of any type.
		A.Equal(new[] { 0, 0, 5 }, new[] { user.GetCoinCount(), user.GetDiamondCount(), user.GetStrengthCount() });
		A.All((TOOL_TYPE[])System.Enum.GetValues(typeof(TOOL_TYPE)), t => A.Equal(0, F.GetToolService().GetToolCount(t)));
		user.SetSlotLocked(2, false);
		// After unlocking slot 2, only it reads unlocked; slots 0, 1 and 3 stay locked.
		A.Equal(new[] { true, true, false, true }, Enumerable.Range(0, 4).Select(user.IsSlotLocked));
		user.SetSlotLocked(2, true);
		A.True(user.IsSlotLocked(2));
		ICardService cards = F.GetCardService();
		// Starting cards: card 1 holds character 102 at level 1, and cards 2 and 3 hold 103 and
		// 104 at level 0.
		A.Equal("1:102:1 2:103:0 3:104:0", string.Join(" ", cards.GetAllCards().Select(c => c.id + ":" + c.characterId + ":" + c.level)));
		A.Equal(102, F.GetLineUpService().GetLineUpFirstPostionCharacterId());
		A.Null(F.GetPetDataService().GetUsedPet());
		A.All(Enumerable.Range(100, 5), id => A.False(F.GetPetDataService().GetPetOwnedStatus(id)));
		// card is fetched once and checked after the upgrades, so GetCard must return the object
		// the upgrade methods change.
		Card card = cards.GetCard(2);
		cards.PlayerUpgradeLevel(103);
		A.Equal(1, card.level);
		cards.PlayerUpgradeMaxLevel(103);
		A.Equal(5, card.level);
		F.GetLineUpService().SetTeamLineup(2, -1, -1);
		A.Equal(103, F.GetLineUpService().GetLineUpFirstPostionCharacterId());
		// The reward returns 4, the id under which GetCard then finds character 104 at level 1
		// with topStar 3; no card 5 exists.
		A.Equal(4, F.GetRewardService().CollectReward("c104", 1));
		A.Equal(new[] { 104, 1, 3 }, new[] { cards.GetCard(4).characterId, cards.GetCard(4).level, cards.GetCard(4).topStar });
		A.Null(cards.GetCard(5));
	}

	[Fact]
	public void PetSkillsAndUse()
	{
		Host.Fresh();
		IPetService pets = F.GetPetDataService();
		A.Equal("变大时间延长1秒\n得分提升3%", F.GetSkillService().GetNowPetSkillsDes(103));
		pets.BuyTargetPet(103);
		pets.UsePet(103);
		A.Equal(new[] { 103, 1 }, new[] { pets.GetUsedPet().id, pets.GetPet(103).level });
	}

	[Fact]
	public void AchievementAndMainTasksComplete()
	{
		Host.Fresh();
		ITaskService tasks = F.GetTaskService();
		// Achievements start with one task per type: 101, 201, 301 and 401, with target types 42,
		// 11, 29 and 0.
		A.Equal("101:1:42 201:2:11 301:3:29 401:4:0", Ids(tasks.GetAchievementTaskList()));
		// The list must hold the static achievementTasks3 entry itself.
		A.Same(TaskService.achievementTasks3[0], tasks.GetAchievementTaskList()[2]);
		// KPI 29 accumulates: a count of 4 leaves 301 incomplete, and one more completes it at 5.
		tasks.OnKPIChanged("29", 4);
		A.False(tasks.GetTaskIsComplete(301));
		tasks.OnKPIChanged("29", 1);
		A.True(tasks.GetTaskIsComplete(301));
		// SetAchievement(3, 1) moves type 3 on to 302. A further KPI 29 of 1 then counts for 302
		// only, leaving 301 at 5.
		tasks.SetAchievement(3, 1);
		tasks.OnKPIChanged("29", 1);
		A.Equal(new[] { 302, 1, 5 }, new[] { tasks.GetAchievementTaskList()[2].id, tasks.GetTaskProgressCurrentCount(302), tasks.GetTaskProgressCurrentCount(301) });
		A.Equal(1, tasks.GetMainTasks().id);
		tasks.OnKPIChanged("42", 500);
		A.True(tasks.GetTaskIsComplete(1));
		// Step 1 moves the main task from 1 to 2, and step 5 leaves none. A later KPI 42 must
		// still be accepted with no main task.
		tasks.SetMainTasksStep(1);
		A.Equal(2, tasks.GetMainTasks().id);
		tasks.SetMainTasksStep(5);
		A.Null(tasks.GetMainTasks());
		tasks.OnKPIChanged("42", 1);
	}

	[Fact]
	public void DailyTasksArePickedStoredAndRefreshedToALimit()
	{
		Host.Fresh();
		ITaskService tasks = F.GetTaskService();
		IList<Task> today = tasks.GetTodayDailyTasks();
		// Today's picks are three distinct ids from 501 to 506, and a second call returns the same
		// list.
		A.Equal(3, today.Select(t => t.id).Distinct().Count());
		A.All(today, t => A.InRange(t.id, 501, 506));
		A.Equal(Ids(today), Ids(tasks.GetTodayDailyTasks()));
		tasks.OnKPIChanged(today[0].targetType, 1);
		A.Equal(1, tasks.GetTaskProgressCurrentCount(today[0].id));
		// Three refreshes are allowed and the fourth is refused; afterwards every task shows 0
		// progress. Setting DAILY_DATE_KEY to 0 makes refreshing allowed again.
		for (int i = 0; i < 3; i++)
		{
			A.True(tasks.GetCanRefreshDailyTasks());
			tasks.RefreshDailyTasks();
		}
		A.False(tasks.GetCanRefreshDailyTasks());
		A.Equal(3, tasks.GetDailyTaskRefreshCount());
		A.All(tasks.GetTodayDailyTasks(), t => A.Equal(0, tasks.GetTaskProgressCurrentCount(t.id)));
		PreviewLabs.PlayerPrefs.SetInt("DAILY_DATE_KEY", 0);
		A.True(tasks.GetCanRefreshDailyTasks());
	}
}
