// Stand-in for the NGUI kit's UIPanel: a clipped panel, with its four world corners and the offset
// of its clipping area.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public Vector3[] worldCorners = new Vector3[4];

	public Vector2 clipOffset;
}
