using UnityEngine;

public class testPositionFix : MonoBehaviour {
	
	public bool isFix;
	public GameObject Point;
	// Use this for initialization
	void Start () {
		Debug.Log("!!!!!!"+transform.position);
		isFix = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Start clears isFix, so Point is moved only once, on the first Update.
		if(isFix == false)
		{
		   Point.transform.position = transform.position;
		   Debug.Log("change positon");
		   isFix = true;
		   
		}
		Debug.Log(transform.position);
	}
}
