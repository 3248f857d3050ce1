/*
 * Drives one achievement row. GetAchievementTask pays out the row's reward, advances its stage
 * counter and marks the task claimed, then WaitForGetReward redraws the row a frame later through
 * RefreshAchievementTask. The row's GameObject name and its child names double as data:
 * RefreshAchievementTask writes the task type, task id, reward type and reward count into them,
 * and GetAchievementTask parses them back. MyButton.isFreeze is set at the start of a claim and
 * cleared only at the end of the refresh, so it stays set across the one-frame gap.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AchievementTaskControll : MonoBehaviour
{
	public void ShowAchievementTask() {
	}
	
	/// <summary>
	/// Claims the reward for the task currently shown on this row, relying on
	/// RefreshAchievementTask having already written the group number, task id and reward data into
	/// the object names.
	/// </summary>
	public void GetAchievementTask() {
		MyButton.isFreeze = true;
		//获取成就任务计数，当计数全部完成的时候不会再增加
		int achievement = ServiceFactory.SharedFactory.GetTaskService().GetAchievement(int.Parse(gameObject.name));
		//检索可用任务
		IList<Task> achievementTasks = null;
		// The row name, "1" to "4", selects which stage list bounds the counter.
		if (gameObject.name == "1") {
			achievementTasks = TaskService.achievementTasks1;
		}
		else if (gameObject.name == "2") {
			achievementTasks = TaskService.achievementTasks2;
		}
		else if (gameObject.name == "3") {
			achievementTasks = TaskService.achievementTasks3;
		}
		else if (gameObject.name == "4") {
			achievementTasks = TaskService.achievementTasks4;
		}
		// Keeps the stored counter below the list length. With 5 tasks and a counter of 4, it
		// drops to 3 and is written back as 4, so the last stage repeats instead of running past
		// the list. With a counter of 2, it is simply written as 3.
		if (achievement + 1 == achievementTasks.Count) {
			achievement--;
		}
		//刷新任务
		ServiceFactory.SharedFactory.GetTaskService().SetAchievement(int.Parse(gameObject.name), achievement + 1);
		// The task id and the reward type and count come from child names set by the last refresh,
		// so this must run before the row is redrawn.
		ServiceFactory.SharedFactory.GetTaskService().SetTaskIsGetReward(int.Parse(transform.GetChild(0).name), true);
		//给予奖励
		ServiceFactory.SharedFactory.GetRewardService().CollectReward(transform.GetChild(0).GetChild(0).name, int.Parse(transform.GetChild(0).GetChild(1).name));
		// The redraw waits one frame; it is also what clears the freeze set at the top.
		StartCoroutine(WaitForGetReward());
	}
	
	/// <summary>
	/// Redraws the row from service data, reading the current object name as a 1-based index into
	/// GetAchievementTaskList.
	/// </summary>
	public void RefreshAchievementTask(){
		GameObject achievementTask = gameObject;
		// This child's name carries the reward count for GetAchievementTask, so the object itself
		// is hidden while its name is still used.
		achievementTask.transform.GetChild(0).GetChild(1).gameObject.SetActive(false);
		achievementTask.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
		achievementTask.transform.GetChild(0).GetChild(8).gameObject.SetActive(true);
		achievementTask.transform.GetChild(0).GetChild(9).gameObject.SetActive(true);
		
		IList<Task> achievementTasks = ServiceFactory.SharedFactory.GetTaskService().GetAchievementTaskList();
		int index = int.Parse(gameObject.name);
		// The row name is replaced by the task's taskTypeForDaliy. The next refresh reads it back
		// as the list index, and GetAchievementTask parses it as the group number.
		achievementTask.name = (achievementTasks[index - 1]).taskTypeForDaliy + "";
		achievementTask.transform.GetChild(0).name = (achievementTasks[index - 1]).id + "";
		achievementTask.transform.GetChild(0).GetChild(0).name = (achievementTasks[index - 1]).rewards[0].rewardType + "";
		achievementTask.transform.GetChild(0).GetChild(1).name = (achievementTasks[index - 1]).rewards[0].rewardCount + "";
		SetRewardIcon(achievementTask.transform.GetChild(0).GetChild(0).GetComponent<UISprite>(), achievementTasks[index - 1].rewards[0].rewardType);
		string achievementType = achievementTasks[index - 1].targetType;
		// The title text is chosen by targetType; any unlisted type gets an empty title.
		if (achievementType == "42") {
			achievementTask.transform.GetChild(0).GetChild(7).GetComponent<UILabel>().text = "天行者";
		}
		else if (achievementType == "11") {
			achievementTask.transform.GetChild(0).GetChild(7).GetComponent<UILabel>().text = "星际好队友";
		}
		else if (achievementType == "29") {
			achievementTask.transform.GetChild(0).GetChild(7).GetComponent<UILabel>().text = "穿越达人";
		}
		else if (achievementType == "0") {
			achievementTask.transform.GetChild(0).GetChild(7).GetComponent<UILabel>().text = "银河大富翁";
		}
		else {
			achievementTask.transform.GetChild(0).GetChild(7).GetComponent<UILabel>().text = "";
		}
		achievementTask.transform.GetChild(0).GetChild(8).GetComponent<UILabel>().text = achievementTasks[index - 1].disc;
		// The stage label is one past the stored counter, so a counter of 0 shows 阶段1.
		achievementTask.transform.GetChild(0).GetChild(9).GetComponent<UILabel>().text = "阶段" + (ServiceFactory.SharedFactory.GetTaskService().GetAchievement(achievementTasks[index - 1].taskTypeForDaliy) +1);
		achievementTask.transform.GetChild(0).GetChild(6).GetComponent<UILabel>().text ="x" + achievementTasks[index - 1].rewards[0].rewardCount+"";
		achievementTask.transform.GetChild(0).GetChild(2).GetComponent<UILabel>().text = ServiceFactory.SharedFactory.GetTaskService().GetTaskProgressCurrentCount(achievementTasks[index - 1].id) + "/" + achievementTasks[index - 1].targetCount;
		
		// The float cast keeps the division from truncating: 3 of 10 gives 0.3, so the bar below
		// becomes 62 of 208 pixels wide.
		float percent = (float)ServiceFactory.SharedFactory.GetTaskService().GetTaskProgressCurrentCount(achievementTasks[index - 1].id) / achievementTasks[index - 1].targetCount;
		achievementTask.transform.GetChild(0).GetChild(4).GetChild(0).GetComponent<UISprite>().width = (int)(percent * 208);
		
		// Child 0 shows while the task is unfinished, child 3 once it is finished.
		if (!ServiceFactory.SharedFactory.GetTaskService().GetTaskIsComplete(achievementTasks[index - 1].id)) {
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(0).gameObject.SetActive(true);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(3).gameObject.SetActive(false);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(2).gameObject.SetActive(false);
		}
		else {
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(0).gameObject.SetActive(false);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(3).gameObject.SetActive(true);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(2).gameObject.SetActive(false);
		}
		
		// Checked after completion, so a claimed reward overrides both states above and shows only
		// child 2.
		if (ServiceFactory.SharedFactory.GetTaskService().GetTaskIsGetReward(achievementTasks[index - 1].id)) {
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(0).gameObject.SetActive(false);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(3).gameObject.SetActive(false);
			achievementTask.transform.GetChild(0).GetChild(5).GetChild(2).gameObject.SetActive(true);
		}
        MyButton.isFreeze = false;
    }
	
    /// <summary>
    /// Takes the atlas from a sprite five levels up, child 3 by default and child 2 only for t008.
    /// An unlisted type still gets the child 3 atlas but keeps whatever sprite name it had before.
    /// </summary>
    void SetRewardIcon(UISprite sprite, string rewardType) {
		sprite.atlas = transform.parent.parent.parent.parent.parent.GetChild(3).GetComponent<UISprite>().atlas;
		if (rewardType == "t000") {
			sprite.spriteName = "saiqianzhunbei_chongci";
		}
		else if (rewardType == "t001") {
			sprite.spriteName = "saiqianzhunbei_shuangbeijifen";
		}
		else if (rewardType == "t008") {
			sprite.atlas = transform.parent.parent.parent.parent.parent.GetChild(2).GetComponent<UISprite>().atlas;
			sprite.spriteName = "jiangli_saierdou";
		}
		else if (rewardType == "t002") {
			sprite.spriteName = "saiqianzhunbei_duochongzhaohuan";
		}
		else if (rewardType == "t003") {
			sprite.spriteName = "saiqianzhunbei_tuowei";
		}
		else if (rewardType == "t004") {
			sprite.spriteName = "seer_daoju_hudun";
		}
		else if (rewardType == "t005") {
			sprite.spriteName = "seer_daoju_citie";
		}
		else if (rewardType == "t006") {
			sprite.spriteName = "seer_daoju_zhaohuan";
		}
	}
	
	
	IEnumerator WaitForGetReward(){
	    yield return null;
        RefreshAchievementTask();
    }
}
