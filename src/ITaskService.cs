/*
 * Declares task tracking: KPI changes come in through OnKPIChanged, and per-task state (complete,
 * reward taken, progress count) is read and written by id. Tasks are handled in active, event
 * milestone, skill, daily, achievement, main and badge groups, each with its own add, reset or
 * fetch calls.
 */
using System.Collections.Generic;

public interface ITaskService
{
    /// <summary>
    /// targetType is a plain string key rather than an enum, so callers must match whatever
    /// spelling the implementation expects.
    /// </summary>
    void OnKPIChanged(string targetType, int amount);
    void AddActiveTask(IList<int> AddTasksIdList);

    void ReduceUnactiveTask(IList<int> ReduceTasksIdList);

    void AddEventMilestoneTask(Task addTask);

    void AddSkillActiveTask(List<int> skilltasksid);

    void ReduceEventMilestoneTask();
    void ResetDisposableTasks();

    void ResetOneTimeConditionTask();

    /// <summary>
    /// Removes one skill task by id, while AddSkillActiveTask adds several at once from a list.
    /// </summary>
    void RemoveSkillTaskWithId(int taskid);

    bool GetTaskIsComplete(int id);

    void SetTaskIsComplete(int id, bool boolnumber);

    bool GetTaskIsGetReward(int id);

    void SetTaskIsGetReward(int id, bool boolnumber);

    int GetTaskProgressCurrentCount(int id);

    void SetTaskProgressCurrentCount(int id, int count);

    void Initailize();

    void LoadAllTasks();

    Task GetAssignTask(int id);

    /// <summary>
    /// 设置成就任务的状态
    /// </summary>
    void SetAchievement(int key,int index);

    /// <summary>
    /// 获取成就任务状态列表
    /// </summary>
    int GetAchievement(int key);

    /// <summary>
    /// 重置成就任务列表数据的有效性
    /// </summary>
    void AddAchievementTask();

    /// <summary>
    /// 获取今天日常任务
    /// </summary>
    IList<Task> GetTodayDailyTasks();

    /// <summary>
    /// 检查日常任务是否全部领过奖励
    /// </summary>
    bool CheckDailyTasksAreGetReward();

    void RefreshDailyTasks();

    IList<Task> GetAchievementTaskList();

    bool GetCanRefreshDailyTasks();

    int GetDailyTaskRefreshCount();

    void SetDailyTaskRefreshCount(int detal);

    /// <summary>
    /// 获取日常任务提示状态
    /// </summary>
    bool GetDailyTaskTipMessage();

    Task GetMainTasks();

    int GetMainTasksStep();

    void SetMainTasksStep(int detal);

    /// <summary>
    /// Badge tasks are selected by a badge level argument rather than by task id.
    /// </summary>
    IList<Task> GetBadgeTasks(int BadgeLevel);
}
