/*
 * Timer for the double-coin tool. OnDoubleCoin sets the coin multiplier to 2 and starts or
 * restarts the timer. Update counts it and restores the multiplier to 1 at totalTime, and
 * KillDoubleCoin ends it early. Notifications and particles mark the start and the end.
 */
using System.Collections;
using UnityEngine;

public class DoubleCoinManager : MonoBehaviour
{
	/// <summary>
	/// -1 means inactive; otherwise it holds the elapsed seconds, which GetDuration returns.
	/// </summary>
	private float duration = -1f;

	private float totalTime;

	private GameObject fx;

	private void Start()
	{
		totalTime = ServiceFactory.SharedFactory.GetToolService().GetToolDuration(TOOL_TYPE.DOULE_COIN);
	}

	public void OnDoubleCoin()
	{
		base.transform.GetComponent<ToolParticleActiveManager>().CreateGetToolParticle();
		// The lasting particle is created only when the effect was off, so a second pickup during
		// the effect just resets the timer to 0.
		if (duration < 0f)
		{
			base.transform.GetComponent<ToolParticleActiveManager>().CreateDoubleCoinParticle();
		}
		Player.sharedPlayer().GetComponent<InGameStats>().UpdateStats(TaskService.TARGET_TYPE_DOUBLECOIN_EFFECTION, 1f);
		Hashtable hashtable = new Hashtable();
		hashtable.Add("ToolType", TOOL_TYPE.DOULE_COIN);
		NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_CREAT_NEW_TOOL_COUNTDOWN, hashtable);
		NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_DOUBLE_COIN_EFFECT_ON);
		duration = 0f;
		Player.sharedPlayer().coinMultiplier = 2;
		int characterId = ServiceFactory.SharedFactory.GetLineUpService().GetLineUpFirstPostionCharacterId();
		if (characterId == 103)
		{
			Player.sharedPlayer().kaLuLuEatCommonTool.Play();
		}
		else if (characterId == 102)
		{
			Player.sharedPlayer().saiXiaoXiEatCommonTool.Play();
		}
		else if (characterId == 104)
		{
			Player.sharedPlayer().aTieDaEatCommonTool.Play();
		}
	}

	private void Update()
	{
		// The timer stops during flight and pause, and otherwise runs scaled by the player's
		// clockScale.
		if (duration >= 0f && !Player.sharedPlayer().isFlight && !Player.sharedPlayer().isPause)
		{
			duration += Time.deltaTime * Player.sharedPlayer().clockScale;
			if (duration >= totalTime)
			{
				duration = -1f;
				Player.sharedPlayer().coinMultiplier = 1;
				base.transform.GetComponent<ToolParticleActiveManager>().RecycleDoubleCoinParticle();
				NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_DOUBLE_COIN_EFFECT_OFF);
			}
		}
	}

	public void KillDoubleCoin()
	{
		if (duration >= 0f)
		{
			// Pushes the timer past the limit so the next running Update ends the effect through
			// its normal path.
			duration = totalTime + 1f;
		}
	}

	public float GetDuration()
	{
		return duration;
	}
}
