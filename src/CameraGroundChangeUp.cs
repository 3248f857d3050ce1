/*
 * Trigger on a rising ground step. While the player is inside, it flags the camera ground as
 * changing and publishes the next ground height; exiting clears both flags. It also starts an
 * automatic jump up to the new level when the player is invincible or enlarged and below that
 * level.
 */
using UnityEngine;

public class CameraGroundChangeUp : MonoBehaviour
{
	public bool noResponseToEnlarge;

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
			Player.sharedPlayer().shouldChangeCameraGround = true;
			Player.sharedPlayer().isInChangeCameraGroundTrigger = true;
			float localY = base.gameObject.GetComponentInParent<LocalYRecorder>().GetLocalY();
			Debug.Log("camera ground change up: " + localY + " " + base.transform.parent.localPosition.y + " this pos " + base.transform.position);
			// The next level is the recorded local y plus the parent's local y; for example, 2 + 3
			// gives 5.
			Player.sharedPlayer().nextGroundLevel = localY + base.transform.parent.localPosition.y;
			if (!Player.sharedPlayer().isJumpingByAutoPilot && (Player.sharedPlayer().isInvincible() || (!noResponseToEnlarge && Player.sharedPlayer().enlargeInvincible)) && Player.sharedPlayer().transform.localPosition.y < Player.sharedPlayer().nextGroundLevel && !Player.sharedPlayer().IsSlopingUp())
			{
				Debug.Log("invincible swim up! " + Player.sharedPlayer().nextGroundLevel + " current local y " + Player.sharedPlayer().transform.localPosition.y + " " + Player.sharedPlayer().transform.position);
				Player.sharedPlayer().isJumpingByAutoPilot = true;
				// An enlarged player who was already falling to death is rescued: control returns
				// and the fall flag clears before the jump.
				if (Player.sharedPlayer().fallDie && Player.sharedPlayer().enlargeInvincible)
				{
					Debug.Log("cancel fall trigger when auto jump because it's enlarged");
					Player.sharedPlayer().isControl = true;
					Player.sharedPlayer().fallDie = false;
				}
				// The jump height is the gap plus one unit; level 5 with the player at y 2 gives
				// 4.
				Player.sharedPlayer().Superjump(Player.sharedPlayer().nextGroundLevel - Player.sharedPlayer().transform.localPosition.y + 1f, 0.37f);
			}
		}
	}

	private void OnTriggerExit(Collider other)
	{
		if (other.gameObject.name == "PlayerNoumenon")
		{
			Player.sharedPlayer().isInChangeCameraGroundTrigger = false;
			Player.sharedPlayer().shouldChangeCameraGround = false;
		}
	}
}
