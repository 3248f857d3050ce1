/*
 * Defines a component whose Start, Update and OnClick bodies are all empty.
 */
using UnityEngine;

public class TaskPanelClose : MonoBehaviour {

  void Start() {

  }
  void Update() {

  }
  private void OnClick() {
  }
}
