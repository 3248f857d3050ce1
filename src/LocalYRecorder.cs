/*
 * Records the object's local y position as it was at Awake.
 */
using UnityEngine;

public class LocalYRecorder : MonoBehaviour
{
	private float localY;

	private void Awake()
	{
		localY = base.transform.localPosition.y;
	}

	public float GetLocalY()
	{
		return localY;
	}
}
