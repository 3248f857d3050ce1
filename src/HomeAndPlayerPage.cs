using UnityEngine;

public class HomeAndPlayerPage : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Registers for the page toggle notification once, when the component starts.
		NotificationCenter.DefaultCenter.AddObserver(this,NotificationConstant.UI_PLAYERPAGE_AND_HOME);
	}
	
	// Update is called once per frame
	void Update () {
	}

	private void PlayerpageAndHome(){
		GameObject playerPage = transform.GetChild(0).gameObject;
		// Toggles the first child, so the player page must stay child 0.
		if(playerPage.activeSelf == false){
			playerPage.SetActive(true);
		}else{
			playerPage.SetActive(false);
		}
	}

}
