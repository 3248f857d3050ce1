/*
 * Double-coin pickup. On player contact outside a death rush, it starts the effect through
 * DoubleCoinManager, counts a collection stat and deactivates itself so it fires only once.
 */
using UnityEngine;

public class DoubleCoinStarter : MonoBehaviour
{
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
			Player player = Player.sharedPlayer();
			player.GetComponent<DoubleCoinManager>().OnDoubleCoin();
			Player.sharedPlayer().GetComponent<InGameStats>().UpdateStats(TaskService.TARGET_TYPE_DOUBLECION_COLLECT, 1f);
			base.gameObject.SetActive(false);
		}
	}
}
