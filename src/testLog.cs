using UnityEngine;

public class testLog : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	   // Vector3 equality is approximate, so tiny float offsets still count as zero. This logs
	   // every frame.
	   if(transform.position != Vector3.zero)
	   {
		  Debug.Log("nonono"); 
	   }
	   else{
	       Debug.Log("yesyesyes");
	   }
	}
}
