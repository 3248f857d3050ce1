using UnityEngine;

/// <summary>
/// A click calls functionName on target, unless isFreeze is set.
/// </summary>
public class MyButton : MonoBehaviour {

	public static bool isFreeze = false;

	public GameObject target;

	public string functionName;

	void OnClick () {
		if (isFreeze) {
			return;
		}
		target.SendMessage(functionName);
	}
}
