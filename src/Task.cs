/*
 * One task as read from JSON: target type and count, description, rewards.
 */
using System.Collections.Generic;

public class Task
{
	public int id;
	public int taskTypeForDaliy;
	public string targetType;
	public int targetCount;
	public string disc;
	public List<TaskReward> rewards;
}
