/*
 * Holds task lists split into badge, daily and main groups.
 */
using System.Collections.Generic;

public class TestTaskList
{
	public IList<Task> BadgeTasks;
	public IList<Task> DailyTasks;
	public IList<Task> MainTasks;
}
