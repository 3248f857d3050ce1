using UnityEngine;

public class Magnet : MonoBehaviour
{
	/// <summary>
	/// Called on a coin taken back from the pool; it has no pull state to clear.
	/// </summary>
	public void Reset()
	{
	}
}
