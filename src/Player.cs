/*
 * Holds the runner's state as a scene singleton that other components reach through
 * sharedPlayer(): its lane, pause, invincibility, super-jump rise, death flags and coins. Each
 * Update first computes the shared static dt from Time.deltaTime, clockScale and isPause. It then
 * uses dt to count down invincibility and to move a super-jump upward, so pausing or slowing the
 * clock stops or slows both. All lane changes go through SetLane, which moves only the x position.
 * Awake has to run before anything calls sharedPlayer(), because it sets the instance, creates a
 * LevelManager and subscribes to the pause and return notifications.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	/// <summary>
	/// X position of the left lane, and WIDTH_RIGHT that of the right lane; SetLane puts the middle
	/// lane at x 0.
	/// </summary>
	public static float WIDTH_LEFT = -2.5f;

	public static float WIDTH_RIGHT = 2.5f;

	/// <summary>
	/// This frame's game time: Time.deltaTime times clockScale, 0 while paused.
	/// </summary>
	public static float dt;

	/// <summary>
	/// Set in Awake, so sharedPlayer() returns null until a Player has woken, and the last Player
	/// to wake replaces any earlier one.
	/// </summary>
	private static Player instance;

	/// <summary>
	/// Elapsed time of the death rush; -1 means no rush.
	/// </summary>
	public float deathRushDuration = -1f;

	/// <summary>
	/// Scales Time.deltaTime into dt; SpeedManager also multiplies by it to advance
	/// deathRushDuration.
	/// </summary>
	public float clockScale = 1f;

	/// <summary>
	/// Amount that each UpdateCoin call adds, e.g. 2 gives two coins per call.
	/// </summary>
	public int coinMultiplier = 1;

	public int coins;

	public bool isPause;

	public bool isFlight;

	public bool isControl = true;

	public bool fallDie;

	public bool inDieAnimation;

	public bool enlargeInvincible;

	public bool shouldChangeCameraGround;

	public bool isInChangeCameraGroundTrigger;

	public bool isJumpingByAutoPilot;

	public float nextGroundLevel;

	public int autoTurnerGivenPos = -1;

	public LeftRightStatus leftRightStatus = LeftRightStatus.MIDDLE;

	public LevelManager levelManager;

	public bool slopingUp;

	public bool slopingDown;

	public bool bouncingFromSide;

	public AudioSource kaLuLuAccelerator;

	public AudioSource saiXiaoXiAccelerator;

	public AudioSource aTieDaAccelerator;

	public AudioSource dieRushLoopAudio;

	public AudioSource kaLuLuEatCommonTool;

	public AudioSource saiXiaoXiEatCommonTool;

	public AudioSource aTieDaEatCommonTool;

	/// <summary>
	/// Only stored and returned here; SetLane does not check it.
	/// </summary>
	private bool freezeLeftRight;

	/// <summary>
	/// Seconds of invincibility left; it is counted down by dt, so it does not drain while paused.
	/// </summary>
	private float invincibleTime;

	/// <summary>
	/// Seconds of rise left in the current super-jump; superjumpSpeed is its height gained per
	/// second.
	/// </summary>
	private float superjumpTime;

	private float superjumpSpeed;

	public static Player sharedPlayer()
	{
		return instance;
	}

	private void Awake()
	{
		instance = this;
		levelManager = new LevelManager();
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_PAUSE_GAME);
		NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_RETURN_GAME);
	}

	private void Update()
	{
		dt = isPause ? 0f : Time.deltaTime * clockScale;
		if (invincibleTime > 0f)
		{
			invincibleTime -= dt;
		}
		// The super-jump rises at a steady speed and stops at its full height.
		if (superjumpTime > 0f)
		{
			// Clamping the last step to the time left makes the total rise equal the requested
			// height, e.g. height 3 over 0.5 s gives speed 6, and a last frame with dt 0.1 but
			// 0.05 left moves only 0.3.
			float step = dt < superjumpTime ? dt : superjumpTime;
			superjumpTime -= step;
			base.transform.localPosition += new Vector3(0f, superjumpSpeed * step, 0f);
			if (superjumpTime <= 0f)
			{
				// Superjump does not set this flag, but the end of every rise clears it.
				isJumpingByAutoPilot = false;
			}
		}
	}

	public void PauseGame()
	{
		isPause = true;
	}

	public void ReturnGame()
	{
		isPause = false;
	}

	/// <summary>
	/// Any status other than LEFT or RIGHT maps to x 0, and y and z are kept so a lane change does
	/// not disturb height or forward position.
	/// </summary>
	private void SetLane(LeftRightStatus status)
	{
		leftRightStatus = status;
		float x = 0f;
		if (status == LeftRightStatus.LEFT)
		{
			x = WIDTH_LEFT;
		}
		else if (status == LeftRightStatus.RIGHT)
		{
			x = WIDTH_RIGHT;
		}
		Vector3 localPosition = base.transform.localPosition;
		base.transform.localPosition = new Vector3(x, localPosition.y, localPosition.z);
	}

	public void autoTurnLeft()
	{
		// From RIGHT this steps to MIDDLE; from MIDDLE or LEFT it goes to LEFT, so a turn at the
		// left edge stays there. autoTurnRight mirrors this.
		SetLane(leftRightStatus == LeftRightStatus.RIGHT ? LeftRightStatus.MIDDLE : LeftRightStatus.LEFT);
	}

	public void autoTurnRight()
	{
		SetLane(leftRightStatus == LeftRightStatus.LEFT ? LeftRightStatus.MIDDLE : LeftRightStatus.RIGHT);
	}

	public void autoTurnMiddle()
	{
		SetLane(LeftRightStatus.MIDDLE);
	}

	public void putOnLeft()
	{
		SetLane(LeftRightStatus.LEFT);
	}

	public void putOnRight()
	{
		SetLane(LeftRightStatus.RIGHT);
	}

	public void setToMiddle()
	{
		SetLane(LeftRightStatus.MIDDLE);
	}

	public bool isFreezeLeftRight()
	{
		return freezeLeftRight;
	}

	public void setFreezeLeftRight(bool freeze)
	{
		freezeLeftRight = freeze;
	}

	public void InvincibleStart(float seconds)
	{
		// Replaces any time left rather than adding to it.
		invincibleTime = seconds;
	}

	public void EndInviceble()
	{
		invincibleTime = 0f;
	}

	public bool isInvincible()
	{
		return invincibleTime > 0f;
	}

	public void Superjump(float height, float seconds)
	{
		// Speed is height over seconds, e.g. 4 over 2 s rises 2 per second; a new call restarts
		// the rise and drops what was left of the old one.
		superjumpSpeed = height / seconds;
		superjumpTime = seconds;
	}

	public void Die(GameObject obstacle, bool rebirthChangeLane)
	{
		// The flags are set before posting INGAME_ON_DIE, so listeners already see control taken
		// away.
		inDieAnimation = true;
		isControl = false;
		NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_ON_DIE);
	}

	public void UpdateCoin()
	{
		coins += coinMultiplier;
	}

	public bool IsSlopingUp()
	{
		return slopingUp;
	}

	public bool IsSlopingDown()
	{
		return slopingDown;
	}

	public bool IsBouncingFromSide()
	{
		return bouncingFromSide;
	}
}
