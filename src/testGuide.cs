/*
 * ClickThis sets guide state chosen by inspector flags. It either advances the badge three times
 * and posts the home-show notification, or sets a fixed guide index and step. It then posts the
 * finger-move notification.
 */
using UnityEngine;

public class testGuide : MonoBehaviour {
	
	public bool clickEventPop;
	public bool clickTask;
	public bool badge;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void ClickThis()
	{
		if (clickEventPop)
		{
			ServiceFactory.SharedFactory.GetBadgeService().UpdateToNextBadge();
			ServiceFactory.SharedFactory.GetBadgeService().UpdateToNextBadge();
			ServiceFactory.SharedFactory.GetBadgeService().UpdateToNextBadge();
			NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.UI_HOME_ACTIVE_SHOW );
		}
		else if (badge)
		{
			// This branch is reached only when clickEventPop is false and badge is true.
			ServiceFactory.SharedFactory.GetGuideService().SetGuideIndex(10);
			ServiceFactory.SharedFactory.GetGuideService().SetGuideStep(1);
		}
		else
		{ 
		    ServiceFactory.SharedFactory.GetGuideService().SetGuideIndex(9);
			ServiceFactory.SharedFactory.GetGuideService().SetGuideStep(5);
		}
		// Runs after whichever branch was taken.
		NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.UI_START_MOVE_FINGER );
	}
}
