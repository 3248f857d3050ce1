/*
 * A confirmation dialog reached through a static instance: SetPanelData shows the first child
 * panel, sets its label text and stores the two callbacks. EnsureClicle or CancleClicle then runs
 * the matching callback and hides the panel. If the guide flag was set, it also posts the home
 * guide-check notification.
 */
using UnityEngine;

public class BuySeerDouEnsurePanel : MonoBehaviour {
	
	public delegate void CancleCallBack();
	
	public delegate void EnsureCallBack();
	
	private EnsureCallBack ensureCallBack;
	
	private CancleCallBack cancleCallBack;
	
	private UILabel tipLable;
	
	/// <summary>
	/// Assigned in Start, so GetInstace returns null until this component has started.
	/// </summary>
	private static BuySeerDouEnsurePanel _instace;
	
	private bool isNeedGuideRecycleStatus;
	
	public static BuySeerDouEnsurePanel GetInstace()
	{
	    return _instace;
	}
	// Use this for initialization
	void Start () {
	isNeedGuideRecycleStatus = false;
	  _instace = this;
	  // The label is found by a fixed child path, so reordering the prefab's children breaks this
	  // lookup.
	  tipLable = this.transform.GetChild(0).GetChild(1).GetChild(4).GetComponent<UILabel>();
	}
	
	public void SetPanelData( string tipContent , EnsureCallBack querenCallBack , CancleCallBack cancleCallBackcall , bool isNeedGuideRecycle = false )
	{   
	    // Stored on each call, so every SetPanelData resets the guide flag to its argument, which
	    // defaults to false.
	    isNeedGuideRecycleStatus = isNeedGuideRecycle;
	    transform.GetChild(0).gameObject.SetActive(true);
	    ensureCallBack = querenCallBack;
	    cancleCallBack = cancleCallBackcall;
		tipLable.text = tipContent;
	}
	
	public void EnsureClicle()
	{
	   if(ensureCallBack != null)
	    {
	        ensureCallBack();
	    }
	    transform.GetChild(0).gameObject.SetActive(false);
	    if (isNeedGuideRecycleStatus)
	    {
	        NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.UI_HOME_ACTIVE_CHECK_GUIDE );
	    }
	}
	
	public void CancleClicle()
	{
	    if(cancleCallBack != null)
	    {
	        cancleCallBack();
	    }
	    transform.GetChild(0).gameObject.SetActive(false);
	    if (isNeedGuideRecycleStatus)
	    {
	        NotificationCenter.DefaultCenter.PostNotification( this , NotificationConstant.UI_HOME_ACTIVE_CHECK_GUIDE );
	    }
	}
}
