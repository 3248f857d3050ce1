/*
 * Controls run speed: OnAccelerator switches to rushSpeed and starts the Player's
 * deathRushDuration at 0. Update then advances that duration by scaled frame time while the game
 * is not paused, until it reaches the DIE_RUSH duration from ToolService. At that point it
 * restores normalSpeed and stops the rush loop audio.
 */
using UnityEngine;

public class SpeedManager : MonoBehaviour
{
	public float normalSpeed = 10f;

	public float rushSpeed = 20f;

	public float speed;

	private float rushTotalTime;

	private void Awake()
	{
		speed = normalSpeed;
	}

	private void Start()
	{
		rushTotalTime = ServiceFactory.SharedFactory.GetToolService().GetToolDuration(TOOL_TYPE.DIE_RUSH);
	}

	public void OnAccelerator()
	{
		Player.sharedPlayer().deathRushDuration = 0f;
		speed = rushSpeed;
	}

	private void Update()
	{
		Player player = Player.sharedPlayer();
		if (player.deathRushDuration >= 0f && !player.isPause)
		{
			player.deathRushDuration += Time.deltaTime * player.clockScale;
			if (player.deathRushDuration >= rushTotalTime)
			{
				player.deathRushDuration = -1f;
				speed = normalSpeed;
				player.dieRushLoopAudio.Stop();
			}
		}
	}
}
