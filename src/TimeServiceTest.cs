/*
 * Clears all saved PlayerPrefs on Awake, before Start runs, then five seconds after Start reads
 * the remaining count for the "Time" key from its own TimeService instance and prints it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TimeServiceTest : MonoBehaviour
{
	private TimeService timeService = new TimeService();
	void Awake() {
		PlayerPrefs.DeleteAll ();
	}
	// Use this for initialization
	void Start ()
	{
		print("存储3次抽卡");
		StartCoroutine(TimeService());
	}	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetMouseButtonDown(0)) {
		}
	}

	IEnumerator TimeService(){
		yield return new WaitForSeconds(5);
		int count = timeService.GetCountDownAmount("Time");
		print("还能抽奖的次数" + count);
	}
}
