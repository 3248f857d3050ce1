/*
 * Keeps task definitions in static lists read once from JSON and tracks each task through integer
 * keys in PreviewLabs.PlayerPrefs. OnKPIChanged gathers the current stage of each achievement
 * line, today's daily tasks and the current main task, then advances those whose targetType
 * matches the reported one. Every read of today's tasks or of the refresh count goes through
 * CheckNewDay first, so the first such read on a new calendar day draws a fresh set. Callers
 * advance achievement stage indices and the main task step themselves, through SetAchievement and
 * SetMainTasksStep.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

/// <summary>
/// Tasks come from Data/AchievementTasks (the four lines, each a list of stages), Data/MainTasks
/// (a sequence) and Data/DailyTasks (the pool today's tasks are drawn from). Progress, completion,
/// reward taken, stages and steps are player state, by task id.
/// </summary>
public class TaskService : ITaskService
{
	/// <summary>
	/// Target type codes are strings compared with task.targetType in OnKPIChanged.
	/// </summary>
	public const string TARGET_TYPE_GAME_METERS = "42";
	public const string TARGET_TYPE_DOUBLECION_COLLECT = "11";
	public const string TARGET_TYPE_ACCELERATOR_EFFECTION = "29";
	public const string TARGET_TYPE_DOUBLECOIN_EFFECTION = "12";
	public const string TARGET_TYPE_ENLARGE_EFFECTION = "13";

	private const string PROGRESS_KEY = "TASK_PROGRESS_";
	private const string COMPLETE_KEY = "TASK_COMPLETE_";
	private const string GET_REWARD_KEY = "TASK_GET_REWARD_";
	private const string ACHIEVEMENT_KEY = "ACHIEVEMENT_";
	private const string MAIN_TASKS_STEP_KEY = "MAIN_TASKS_STEP_KEY";
	private const string DAILY_DATE_KEY = "DAILY_DATE_KEY";
	private const string DAILY_TASK_KEY = "DAILY_TASK_";
	private const string DAILY_REFRESH_COUNT_KEY = "DAILY_REFRESH_COUNT_KEY";
	/// <summary>
	/// Today's picks live in slots DAILY_TASK_0 to DAILY_TASK_2 as task ids.
	/// </summary>
	private const int DAILY_TASK_COUNT = 3;
	/// <summary>
	/// GetCanRefreshDailyTasks is true while the count is 0, 1 or 2, so three refreshes are allowed
	/// per day.
	/// </summary>
	private const int DAILY_REFRESH_LIMIT = 3;

	/// <summary>
	/// Static initializers run in text order, so this must stay above the four fields that index
	/// it; a resource with fewer than four lists makes type initialization throw.
	/// </summary>
	private static List<List<Task>> achievementTasks = Load<List<List<Task>>> ("AchievementTasks");
	public static IList<Task> achievementTasks1 = achievementTasks [0];
	public static IList<Task> achievementTasks2 = achievementTasks [1];
	public static IList<Task> achievementTasks3 = achievementTasks [2];
	public static IList<Task> achievementTasks4 = achievementTasks [3];
	private static List<Task> mainTasks = Load<List<Task>> ("MainTasks");
	private static List<Task> dailyTasks = Load<List<Task>> ("DailyTasks");

	private static T Load<T> (string name)
	{
		return JsonMapper.ToObject<T> (Resources.Load<TextAsset> ("Data/" + name).text);
	}

	/// <summary>
	/// Adds to the progress of the current achievement stages, main task and today's daily tasks
	/// of that type, completing those that reach their targetCount.
	/// </summary>
	public void OnKPIChanged (string targetType, int amount)
	{
		// The main task is null once the sequence ends, and a daily slot is null when its stored
		// id is missing from the pool; the null check below skips both.
		List<Task> tasks = new List<Task> (GetAchievementTaskList ());
		tasks.AddRange (GetTodayDailyTasks ());
		tasks.Add (GetMainTasks ());
		foreach (Task task in tasks) {
			if (task != null && task.targetType == targetType) {
				// Progress keeps counting past targetCount, and completion is only ever set here,
				// never cleared.
				int count = GetTaskProgressCurrentCount (task.id) + amount;
				SetTaskProgressCurrentCount (task.id, count);
				// E.g. target 5, progress 3 and amount 2 give 5, which completes the task.
				if (count >= task.targetCount) {
					SetTaskIsComplete (task.id, true);
				}
			}
		}
	}

	public int GetAchievement (int key)
	{
		// Keys are line numbers 1 to 4; an unset line reads stage 0.
		return PreviewLabs.PlayerPrefs.GetInt (ACHIEVEMENT_KEY + key, 0);
	}

	public void SetAchievement (int key, int index)
	{
		PreviewLabs.PlayerPrefs.SetInt (ACHIEVEMENT_KEY + key, index);
	}

	/// <summary>
	/// The current stage of each line, lines 1 to 4 in order.
	/// </summary>
	public IList<Task> GetAchievementTaskList ()
	{
		List<Task> tasks = new List<Task> ();
		for (int line = 1; line <= achievementTasks.Count; line++) {
			// The stored stage must be below that line's stage count, or the indexer throws.
			tasks.Add (achievementTasks [line - 1] [GetAchievement (line)]);
		}
		return tasks;
	}

	public int GetTaskProgressCurrentCount (int id)
	{
		return PreviewLabs.PlayerPrefs.GetInt (PROGRESS_KEY + id, 0);
	}

	public void SetTaskProgressCurrentCount (int id, int count)
	{
		PreviewLabs.PlayerPrefs.SetInt (PROGRESS_KEY + id, count);
	}

	public bool GetTaskIsComplete (int id)
	{
		return PreviewLabs.PlayerPrefs.GetInt (COMPLETE_KEY + id, 0) == 1;
	}

	public void SetTaskIsComplete (int id, bool boolnumber)
	{
		PreviewLabs.PlayerPrefs.SetInt (COMPLETE_KEY + id, boolnumber ? 1 : 0);
	}

	public bool GetTaskIsGetReward (int id)
	{
		return PreviewLabs.PlayerPrefs.GetInt (GET_REWARD_KEY + id, 0) == 1;
	}

	public void SetTaskIsGetReward (int id, bool boolnumber)
	{
		PreviewLabs.PlayerPrefs.SetInt (GET_REWARD_KEY + id, boolnumber ? 1 : 0);
	}

	/// <summary>
	/// The main task at the current step; null once the sequence is done.
	/// </summary>
	public Task GetMainTasks ()
	{
		int step = GetMainTasksStep ();
		return step < mainTasks.Count ? mainTasks [step] : null;
	}

	public int GetMainTasksStep ()
	{
		return PreviewLabs.PlayerPrefs.GetInt (MAIN_TASKS_STEP_KEY, 0);
	}

	public void SetMainTasksStep (int detal)
	{
		PreviewLabs.PlayerPrefs.SetInt (MAIN_TASKS_STEP_KEY, detal);
	}

	public IList<Task> GetTodayDailyTasks ()
	{
		CheckNewDay ();
		List<Task> tasks = new List<Task> ();
		for (int i = 0; i < DAILY_TASK_COUNT; i++) {
			// An unset slot reads id 0; List.Find returns null when no pool task has the id.
			int id = PreviewLabs.PlayerPrefs.GetInt (DAILY_TASK_KEY + i, 0);
			tasks.Add (dailyTasks.Find (task => task.id == id));
		}
		return tasks;
	}

	public bool GetCanRefreshDailyTasks ()
	{
		return GetDailyTaskRefreshCount () < DAILY_REFRESH_LIMIT;
	}

	public void RefreshDailyTasks ()
	{
		// Reading the count first also runs CheckNewDay, so a refresh on a new day draws twice and
		// stores count 1.
		int count = GetDailyTaskRefreshCount ();
		PickDailyTasks ();
		SetDailyTaskRefreshCount (count + 1);
	}

	public int GetDailyTaskRefreshCount ()
	{
		CheckNewDay ();
		return PreviewLabs.PlayerPrefs.GetInt (DAILY_REFRESH_COUNT_KEY, 0);
	}

	public void SetDailyTaskRefreshCount (int detal)
	{
		PreviewLabs.PlayerPrefs.SetInt (DAILY_REFRESH_COUNT_KEY, detal);
	}

	/// <summary>
	/// On a new day, picks today's daily tasks and clears the refresh count.
	/// </summary>
	private void CheckNewDay ()
	{
		// The date as an eight-digit year-month-day number; any change, even backwards, counts as
		// a new day.
		int today = int.Parse (System.DateTime.Today.ToString ("yyyyMMdd"));
		if (PreviewLabs.PlayerPrefs.GetInt (DAILY_DATE_KEY, 0) != today) {
			PreviewLabs.PlayerPrefs.SetInt (DAILY_DATE_KEY, today);
			SetDailyTaskRefreshCount (0);
			PickDailyTasks ();
		}
	}

	/// <summary>
	/// Draws DAILY_TASK_COUNT different tasks from the pool, each starting afresh.
	/// </summary>
	private void PickDailyTasks ()
	{
		List<Task> pool = new List<Task> (dailyTasks);
		for (int i = 0; i < DAILY_TASK_COUNT; i++) {
			// Random.Range with int bounds excludes the upper one; removing each pick keeps the
			// three distinct, and the pool needs at least three tasks or indexing the emptied list
			// throws.
			Task task = pool [Random.Range (0, pool.Count)];
			pool.Remove (task);
			PreviewLabs.PlayerPrefs.SetInt (DAILY_TASK_KEY + i, task.id);
			// Resets progress and both flags, so a task drawn again on a later day starts over.
			SetTaskProgressCurrentCount (task.id, 0);
			SetTaskIsComplete (task.id, false);
			SetTaskIsGetReward (task.id, false);
		}
	}

	public void AddActiveTask (IList<int> AddTasksIdList) { throw new System.NotImplementedException (); }
	public void ReduceUnactiveTask (IList<int> ReduceTasksIdList) { throw new System.NotImplementedException (); }
	public void AddEventMilestoneTask (Task addTask) { throw new System.NotImplementedException (); }
	public void AddSkillActiveTask (List<int> skilltasksid) { throw new System.NotImplementedException (); }
	public void ReduceEventMilestoneTask () { throw new System.NotImplementedException (); }
	public void ResetDisposableTasks () { throw new System.NotImplementedException (); }
	public void ResetOneTimeConditionTask () { throw new System.NotImplementedException (); }
	public void RemoveSkillTaskWithId (int taskid) { throw new System.NotImplementedException (); }
	public void Initailize () { throw new System.NotImplementedException (); }
	public void LoadAllTasks () { throw new System.NotImplementedException (); }
	public Task GetAssignTask (int id) { throw new System.NotImplementedException (); }
	public void AddAchievementTask () { throw new System.NotImplementedException (); }
	public bool CheckDailyTasksAreGetReward () { throw new System.NotImplementedException (); }
	public bool GetDailyTaskTipMessage () { throw new System.NotImplementedException (); }
	public IList<Task> GetBadgeTasks (int BadgeLevel) { throw new System.NotImplementedException (); }
}
