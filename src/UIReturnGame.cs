/*
 * Toggles pause on click by reading and flipping the isPaues flag on the UIPause component of the
 * object named "Button". It posts "PauseGame" or "ReturnGame" through the default
 * NotificationCenter and shows or hides "WindowAnchor". Start must find these objects before any
 * click.
 */
using UnityEngine;

public class UIReturnGame : MonoBehaviour {
	
	private NotificationCenter pauseCenter;
	GameObject window;
	GameObject pauseButton;
	UIPause pauseScript;
	bool isPaues = true;
	
	// Use this for initialization
	void Start () 
	{
		pauseCenter = NotificationCenter.DefaultCenter;
		window = GameObject.Find("WindowAnchor");
		
		pauseButton = GameObject.Find("Button");
		pauseScript = pauseButton.GetComponent<UIPause>();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	void OnClick()
	{
		// The flag on pauseScript decides the branch.
		if(!pauseScript.isPaues)
		{
			PauseGame();
			
			pauseScript.isPaues = true;
			
			window.SetActive(true);
		}
		else if(pauseScript.isPaues)
		{
			ReturnGame();
			
			pauseScript.isPaues = false;
			
			window.SetActive(false);
		}
	}
	
	private void PauseGame()
	{
		Debug.Log("PauseGame");
		pauseCenter.PostNotification(this, "PauseGame", null);
	}
	
	private void ReturnGame()
	{
		Debug.Log("ReturnGame");
		pauseCenter.PostNotification(this, "ReturnGame", null);
	}
}
