using UnityEngine;

public class Magnet : MonoBehaviour
{
	/// <summary>
	/// No magnet pull runs in this build, so a reused coin has nothing to clear.
	/// </summary>
	public void Reset()
	{
	}
}
