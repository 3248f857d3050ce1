/*
 * Forwards in-game stat changes to the task service. Meter distance is buffered so that only whole
 * meters are sent. Resolve sends whatever totals are still stored.
 */
using System.Collections.Generic;
using UnityEngine;

public class InGameStats : MonoBehaviour {
	private IDictionary<string, float> stats;
	
	void Awake () {
		stats = new Dictionary<string, float>();
	}

	/// <summary>
	/// Meters accumulate, so 0.7 then 0.6 gives 1.3, which reports 1 and keeps 0.3. Other types
	/// report the truncated delta at once, and their stored value stays 0.
	/// </summary>
	public void UpdateStats(string targetType, float delta) {
		if (!stats.ContainsKey(targetType)) {
			stats[targetType] = 0;
		}

		if (TaskService.TARGET_TYPE_GAME_METERS == targetType) {
			stats[targetType] += delta;
			if (stats[targetType] > 1) {
				ServiceFactory.SharedFactory.GetTaskService().OnKPIChanged(targetType, (int) stats[targetType]);
				stats[targetType] -= (int) stats[targetType];
			}
		} else {
			ServiceFactory.SharedFactory.GetTaskService().OnKPIChanged(targetType, (int) delta);
		}
	}

	public void Resolve() {
		ITaskService taskService = ServiceFactory.SharedFactory.GetTaskService();
		foreach (string type in stats.Keys) {
			taskService.OnKPIChanged(type, (int) stats[type]);
		}
	}
}
