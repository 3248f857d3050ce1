/*
 * Kill zone. On player contact it kills the player unless the player is sloping or already dying,
 * and it can force the middle lane afterwards.
 */
using UnityEngine;

public class Demise : MonoBehaviour
{
	public bool rebirthChangeLane;

	private Player playerScript;

	public bool demiseForceMiddle;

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
			playerScript = Player.sharedPlayer();
			if (!playerScript.IsSlopingUp() && !playerScript.inDieAnimation && !playerScript.IsSlopingUp() && !playerScript.IsSlopingDown())
			{
				RaycastHit hitInfo;
				// If any collider in the masked layers lies straight above the player along its
				// parent's up axis, the death is skipped and only an error is logged.
				if (Physics.Raycast(playerScript.transform.position, playerScript.transform.parent.up, out hitInfo, float.PositiveInfinity, 524288))
				{
					Debug.LogError(string.Concat("die after penetrating slope, fail-safe measure activated ", hitInfo.collider.name, " ", hitInfo.collider.transform.position, " ", Player.sharedPlayer().transform.position));
					return;
				}
				playerScript.fallDie = false;
				playerScript.Die(base.gameObject, rebirthChangeLane);
				if (demiseForceMiddle)
				{
					playerScript.setToMiddle();
				}
			}
		}
	}
}
