/*
 * Gives this install a user id: the saved one if present, else a new random one that is saved so
 * later calls return it.
 */
using UnityEngine;
using PreviewLabs;

public class UserService : IUserService
{
	private const string USER_ID_KEY = "USER_ID_KEY";

	public UserService() {
	}

	public int GetUserId ()
	{
		if (PreviewLabs.PlayerPrefs.HasKey (USER_ID_KEY)) {
			return PreviewLabs.PlayerPrefs.GetInt (USER_ID_KEY);
		}

		// Random.Range with int bounds excludes the maximum, so the id falls in 0 to int.MaxValue
		// - 1.
		int userId = UnityEngine.Random.Range (0, int.MaxValue);

		PreviewLabs.PlayerPrefs.SetInt (USER_ID_KEY, userId, true);

		return userId;
	}
}
