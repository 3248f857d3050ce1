/*
 * Speed-boost pickup. When the player's collider enters, it calls the player's SpeedManager, plays
 * a character-specific effect, counts a stat and starts a looping audio half a second later.
 * Nothing happens while a death rush is already running.
 */
using System.Collections;
using UnityEngine;

public class Accelerator : MonoBehaviour
{
	/// <summary>
	/// Looked up from the shared player on the first qualifying touch, then reused.
	/// </summary>
	private SpeedManager speedManager;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "PlayerNoumenon")
		{
			if (Player.sharedPlayer().deathRushDuration >= 0f)
			{
				return;
			}
			if (speedManager == null)
			{
				speedManager = Player.sharedPlayer().GetComponent<SpeedManager>();
			}
			// The coroutine runs on this pickup's object, so deactivating that object within 0.5 s
			// stops the audio from starting.
			StartCoroutine(PlayDieRushAudio());
			int characterId = ServiceFactory.SharedFactory.GetLineUpService().GetLineUpFirstPostionCharacterId();
			if (characterId == 103)
			{
				Player.sharedPlayer().kaLuLuAccelerator.Play();
			}
			else if (characterId == 102)
			{
				Player.sharedPlayer().saiXiaoXiAccelerator.Play();
			}
			else if (characterId == 104)
			{
				Player.sharedPlayer().aTieDaAccelerator.Play();
			}
			Player.sharedPlayer().GetComponent<InGameStats>().UpdateStats(TaskService.TARGET_TYPE_ACCELERATOR_EFFECTION, 1f);
			speedManager.OnAccelerator();
		}
	}

	private IEnumerator PlayDieRushAudio()
	{
		yield return new WaitForSeconds(0.5f);
		Player.sharedPlayer().dieRushLoopAudio.Play();
	}
}
