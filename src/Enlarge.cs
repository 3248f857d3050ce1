/*
 * Enlarge tool. OnEnlarge scales the player's fourth child up with an overshoot, swaps ordinary
 * invincibility for enlarge invincibility and starts or restarts a timer. Update counts the timer;
 * at enlargeTotalTime it shrinks the child back, posts a cool-down notification and returns to
 * ordinary invincibility. KillEnlarge ends the effect early.
 */
using System.Collections;
using Holoville.HOTween;
using UnityEngine;

public class Enlarge : MonoBehaviour
{
	private GameObject fx;

	private Sequence seq;

	private Sequence seqBack;

	private float enlargeDuration = -1f;

	private float enlargeTotalTime = 5f;

	private void Start()
	{
		enlargeTotalTime = ServiceFactory.SharedFactory.GetToolService().GetToolDuration(TOOL_TYPE.ENLARGE);
	}

	/// <summary>
	/// Both sequences are built once and kept alive (autoKillOnComplete false) so Restart can
	/// replay them; Awake needs the shared player to exist already.
	/// </summary>
	private void Awake()
	{
		seq = new Sequence();
		seq.autoKillOnComplete = false;
		// Grow goes to scale 3 in 0.15 s, then settles at 2.5. The shrink below overshoots to 3
		// before returning to 1.
		seq.Append(HOTween.To(Player.sharedPlayer().transform.GetChild(3), 0.15f, new TweenParms().Prop("localScale", new Vector3(3f, 3f, 3f))));
		seq.Append(HOTween.To(Player.sharedPlayer().transform.GetChild(3), 0.15f, new TweenParms().Prop("localScale", new Vector3(2.5f, 2.5f, 2.5f))));
		seqBack = new Sequence();
		seqBack.autoKillOnComplete = false;
		seqBack.Append(HOTween.To(Player.sharedPlayer().transform.GetChild(3), 0.15f, new TweenParms().Prop("localScale", new Vector3(3f, 3f, 3f))));
		seqBack.Append(HOTween.To(Player.sharedPlayer().transform.GetChild(3), 0.15f, new TweenParms().Prop("localScale", new Vector3(1f, 1f, 1f))));
	}

	public void OnEnlarge()
	{
		seq.Restart();
		base.transform.GetComponent<ToolParticleActiveManager>().CreateGetToolParticle();
		// As with double coin, a repeat pickup keeps the existing particle and only resets the
		// timer to 0.
		if (enlargeDuration < 0f)
		{
			base.transform.GetComponent<ToolParticleActiveManager>().CreateEnlargeParticle();
		}
		Hashtable hashtable = new Hashtable();
		hashtable.Add("ToolType", TOOL_TYPE.ENLARGE);
		NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_CREAT_NEW_TOOL_COUNTDOWN, hashtable);
		Player.sharedPlayer().GetComponent<InGameStats>().UpdateStats(TaskService.TARGET_TYPE_ENLARGE_EFFECTION, 1f);
		enlargeDuration = 0f;
		Player.sharedPlayer().EndInviceble();
		Player.sharedPlayer().enlargeInvincible = true;
	}

	private void Update()
	{
		// Unlike double coin, this timer keeps running during flight; only pause and clockScale
		// affect it.
		if (enlargeDuration >= 0f && !Player.sharedPlayer().isPause)
		{
			enlargeDuration += Time.deltaTime * Player.sharedPlayer().clockScale;
			if (enlargeDuration >= enlargeTotalTime)
			{
				enlargeDuration = -1f;
				Hashtable hashtable = new Hashtable();
				hashtable.Add("CoolDownIndex", "0-enlarge");
				NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_ACTIVE_TOOL_COOL_DOWN, hashtable);
				seqBack.Restart();
				base.transform.GetComponent<ToolParticleActiveManager>().RecycleEnlargeParticle();
				Player.sharedPlayer().InvincibleStart(3f);
				Player.sharedPlayer().enlargeInvincible = false;
			}
		}
	}

	public bool isEnlarging()
	{
		return enlargeDuration >= 0f;
	}

	public float GetDuration()
	{
		return enlargeDuration;
	}

	public void KillEnlarge()
	{
		if (enlargeDuration >= 0f)
		{
			// Pushes the timer past the limit so the next unpaused Update runs the normal end,
			// including the shrink.
			enlargeDuration = enlargeTotalTime + 1f;
		}
	}
}
