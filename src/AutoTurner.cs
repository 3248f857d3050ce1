/*
 * Lane trigger that steers the player into the lane chosen by givenPos, but only while the player
 * is invincible or enlarged. Entering records givenPos on the player, and exiting resets that
 * record to -2. The static PutOnCorrectLane does the steering and can be called without an
 * instance.
 */
using UnityEngine;

public class AutoTurner : MonoBehaviour
{
	public bool freezeLeftRight;

	/// <summary>
	/// 0, 1 and 2 pick the left, middle and right lanes, and 3 picks left or right at random. A
	/// negative value moves a side lane to the middle, or moves the middle to a random side.
	/// </summary>
	public int givenPos = -1;

	public bool isApplicableToEnlarge = true;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public static void PutOnCorrectLane(int givenPos)
	{
		Debug.Log("put on correct lane " + givenPos + " " + Player.sharedPlayer().isFreezeLeftRight());
		// While left-right movement is frozen, only a request for the middle lane is carried out;
		// any other request is just logged.
		if (Player.sharedPlayer().isFreezeLeftRight() && givenPos != 1)
		{
			Debug.Log("rrr");
		}
		else if (givenPos >= 0)
		{
			if (givenPos == 0)
			{
				// From the right lane, putOnLeft is used instead of autoTurnLeft; the right-lane
				// case below mirrors this.
				if (Player.sharedPlayer().leftRightStatus == LeftRightStatus.RIGHT)
				{
					Player.sharedPlayer().putOnLeft();
				}
				else
				{
					Player.sharedPlayer().autoTurnLeft();
				}
			}
			else if (givenPos == 1)
			{
				Debug.Log("aa " + Player.sharedPlayer().leftRightStatus);
				if (Player.sharedPlayer().leftRightStatus != LeftRightStatus.MIDDLE)
				{
					Player.sharedPlayer().autoTurnMiddle();
				}
			}
			else if (givenPos == 2)
			{
				if (Player.sharedPlayer().leftRightStatus == LeftRightStatus.LEFT)
				{
					Player.sharedPlayer().putOnRight();
				}
				else
				{
					Player.sharedPlayer().autoTurnRight();
				}
			}
			else if (givenPos == 3)
			{
				if (Random.Range(0, 2) == 0)
				{
					Player.sharedPlayer().autoTurnLeft();
				}
				else
				{
					Player.sharedPlayer().autoTurnRight();
				}
			}
			else
			{
				Debug.LogError("unknown given pos " + givenPos);
			}
		}
		else
		{
			LeftRightStatus leftRightStatus = Player.sharedPlayer().leftRightStatus;
			if (leftRightStatus == LeftRightStatus.LEFT)
			{
				Player.sharedPlayer().autoTurnMiddle();
			}
			else if (leftRightStatus == LeftRightStatus.RIGHT)
			{
				Player.sharedPlayer().autoTurnMiddle();
			}
			else if (Random.Range(0, 2) == 0)
			{
				Player.sharedPlayer().autoTurnLeft();
			}
			else
			{
				Player.sharedPlayer().autoTurnRight();
			}
		}
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "PlayerNoumenon")
		{
			Player.sharedPlayer().autoTurnerGivenPos = givenPos;
			Debug.Log(Player.sharedPlayer().isInvincible() + "fghfg" + Player.sharedPlayer().enlargeInvincible);
			// The freeze flag is applied after the move, so this turner's own freezeLeftRight
			// never blocks its own steering.
			if ((Player.sharedPlayer().isInvincible() || (Player.sharedPlayer().enlargeInvincible && isApplicableToEnlarge)) && !Player.sharedPlayer().IsBouncingFromSide())
			{
				PutOnCorrectLane(givenPos);
				Player.sharedPlayer().setFreezeLeftRight(this.freezeLeftRight);
			}
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.name == "PlayerNoumenon")
		{
			Player.sharedPlayer().autoTurnerGivenPos = -2;
		}
	}
}
