/*
 * Animates road pieces rising one after another. ShowDomino starts the timer; Update lifts each
 * child towards targetY while fading its _Alpha from 0 to 1; Reset puts every piece back, hidden.
 */
using UnityEngine;

public class DominoRoad : MonoBehaviour
{
	private Transform road;

	private Material[] mats;

	private float duration = -1f;

	private float totalTime = 0.3f;

	private float timeOffset = 0.15f;

	private float targetY = 10f;

	private void Awake()
	{
		road = base.transform.GetChild(1).GetChild(0).GetChild(0);
		mats = new Material[road.transform.childCount];
		for (int i = 0; i < road.transform.childCount; i++)
		{
			mats[i] = road.transform.GetChild(i).gameObject.GetComponent<Renderer>().material;
			mats[i].SetFloat("_Alpha", 0f);
		}
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (duration < 0f)
		{
			return;
		}
		duration += Player.dt;
		// Piece i starts at 0.15·i s and takes 0.3 s. With four pieces the run ends at 0.9 s, and
		// at 0.45 s piece 2 is at progress 0.5: y 5, alpha 0.5. In the frame the end is reached,
		// duration is already -1, so no piece changes in that frame.
		if (duration >= totalTime + road.transform.childCount * timeOffset)
		{
			duration = -1f;
		}
		for (int i = 0; i < road.transform.childCount; i++)
		{
			float progress = (duration - timeOffset * i) / totalTime;
			if (progress >= 1f)
			{
				progress = 1f;
			}
			if (progress >= 0f)
			{
				road.transform.GetChild(i).localPosition = new Vector3(0f, targetY * progress, 0f);
				mats[i].SetFloat("_Alpha", progress);
			}
		}
	}

	public void Reset()
	{
		duration = -1f;
		for (int i = 0; i < road.transform.childCount; i++)
		{
			road.transform.GetChild(i).localPosition = Vector3.zero;
			mats[i].SetFloat("_Alpha", 0f);
		}
	}

	public void ShowDomino()
	{
		duration = 0f;
	}
}
