using UnityEngine;

/// <summary>
/// Restart button: reloads the scene named templevel1 when clicked, so the level must be listed
/// under that exact name in the build.
/// </summary>
public class UIRestartGame : MonoBehaviour {
	
	public UIRestartGame()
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
		Application.LoadLevel("templevel1");
	}
}
