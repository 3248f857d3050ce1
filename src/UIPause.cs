using UnityEngine;

/// <summary>
/// Holds the pause state that UIReturnGame toggles.
/// </summary>
public class UIPause : MonoBehaviour {

	public bool isPaues = false;
}
