using UnityEngine;

/// <summary>
/// The task panel is child 0; its child 0 is the main task tab and child 1 the daily task tab.
/// </summary>
public class TaskPageController : MonoBehaviour {

	public static bool isFromTaskPage = false;

	void Start () {
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.UI_TASK_PANEL_SHOW);
	}

	public void GotoTaskPageButton () {
		isFromTaskPage = true;
		TaskPanelHide();
		NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.UI_NAVIGATION_PAGE_SHOW);
	}

	/// <summary>
	/// Collects the current main task's reward once it is complete and moves to the next one.
	/// </summary>
	public void GetMainTaskReward () {
		ITaskService taskService = ServiceFactory.SharedFactory.GetTaskService();
		Task task = taskService.GetMainTasks();
		if (task != null && taskService.GetTaskIsComplete(task.id)) {
			ServiceFactory.SharedFactory.GetRewardService().CollectReward(task.rewards[0].rewardType, task.rewards[0].rewardCount);
			taskService.SetMainTasksStep(taskService.GetMainTasksStep() + 1);
		}
	}

	public void RepickDailyTasks () {
		ITaskService taskService = ServiceFactory.SharedFactory.GetTaskService();
		if (taskService.GetCanRefreshDailyTasks()) {
			taskService.RefreshDailyTasks();
		}
	}

	public void MainTaskShow () {
		transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
		transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
	}

	public void dailyTaskShow () {
		transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
		transform.GetChild(0).GetChild(1).gameObject.SetActive(true);
	}

	public void TaskPanelHide () {
		transform.GetChild(0).gameObject.SetActive(false);
	}

	void TaskPanelShow () {
		transform.GetChild(0).gameObject.SetActive(true);
	}
}
