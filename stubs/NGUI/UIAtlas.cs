// Stand-in for the NGUI kit's UIAtlas: the sprite sheet a UISprite draws from.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
