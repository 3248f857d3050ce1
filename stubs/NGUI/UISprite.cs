// Stand-in for the NGUI kit's UISprite: a widget that shows one sprite of an atlas, with a width.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public UIAtlas atlas;

	public string spriteName;

	public int width;
}
