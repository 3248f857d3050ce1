/*
 * Sets a nested transform's world rotation when the first child carries that clone name.
 */
using UnityEngine;

public class FixRoatation : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if(transform.GetChild(0).name == "SaixiaoxiFront(Clone)")
		{ transform.GetChild(0).GetChild(0).GetChild(0).eulerAngles = new Vector3(
		334.9f,187.1f,357.1f);
		  }
	}
	
}
