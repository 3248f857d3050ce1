using UnityEngine;

/// <summary>
/// The scene's message pop: a UILabel on the same object shows the text.
/// </summary>
public class ConmonPop : MonoBehaviour {

	private static ConmonPop _sharedPop;

	void Awake () {
		_sharedPop = this;
	}

	/// <summary>
	/// Shows message on the scene's pop at position; the last argument is not used.
	/// </summary>
	public static void passShowSimpleMessage(Component sender, Vector3 position, string message, bool flag = true) {
		_sharedPop.gameObject.SetActive(true);
		_sharedPop.transform.position = position;
		_sharedPop.GetComponent<UILabel>().text = message;
	}
}
