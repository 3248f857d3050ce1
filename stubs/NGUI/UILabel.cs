// Stand-in for the NGUI kit's UILabel: a widget that shows a text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
