using UnityEngine;

/// <summary>
/// Menu button: loads the scene named UIMarket when clicked, which must be in the build under that
/// exact name.
/// </summary>
public class UIReturnToMenu : MonoBehaviour {
	
	public UIReturnToMenu()
	{
	}
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnClick()
	{
		Application.LoadLevel("UIMarket");
	}
}
