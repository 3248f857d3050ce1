/*
 * Relays each of its six parameterless methods to the same-named method of the TaskPageController
 * on this object's parent, so buttons on a child object can drive the parent's task page.
 */
using UnityEngine;

public class TaskPageControllerButton : MonoBehaviour {
  void Start() {

  }

  void Update() {

  }


  void GotoTaskPageButton() {
    // Needs a parent carrying a TaskPageController, and every relay method repeats this lookup on
    // each call.
    transform.parent.GetComponent<TaskPageController>().GotoTaskPageButton();
  }

  void GetMainTaskReward() {
    transform.parent.GetComponent<TaskPageController>().GetMainTaskReward();
  }

  void RepickDailyTasks() {
    transform.parent.GetComponent<TaskPageController>().RepickDailyTasks();
  }

  void MainTaskShow() {
    transform.parent.GetComponent<TaskPageController>().MainTaskShow();
  }

  void dailyTaskShow() {
    transform.parent.GetComponent<TaskPageController>().dailyTaskShow();
  }

  void TaskPanelHide() {
    transform.parent.GetComponent<TaskPageController>().TaskPanelHide();
  }
}
