/*
 * Button handler that posts the in-game happy notification from OnClick; Start does nothing.
 */
using UnityEngine;

public class TestHappy : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    public void OnClick()
    {
        NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_ON_HAPPY);
	}
}
