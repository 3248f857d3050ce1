/*
 * Hides the navigation page through NotificationCenter and, when TaskPageController.isFromTaskPage
 * is true, asks the task panel to show again.
 */
using UnityEngine;

public class PageClose : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
	}
	
	public void PanelClose()
	{
		NotificationCenter.DefaultCenter.PostNotification(this,NotificationConstant.UI_NAVIGATION_PAGE_HIDE);
		if(TaskPageController.isFromTaskPage == true)
		{
			NotificationCenter.DefaultCenter.PostNotification(this,NotificationConstant.UI_TASK_PANEL_SHOW);
		}
	}
}
