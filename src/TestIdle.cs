using UnityEngine;

public class TestIdle : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Test hook. It broadcasts INGAME_ON_IDLE with this as the sender and no payload.
    /// </summary>
    public void OnClick()
    {
        NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_ON_IDLE);
    }
}
