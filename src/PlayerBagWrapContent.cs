/*
 * Fills each row that UIWrapContent recycles by calling PlayerPageBag.RefreshBagRow. It can also
 * jump the list by shifting the panel and its clip offset by whole item sizes and then rewrapping.
 * Start must run first, because it caches the panel, the bag and the child count.
 */
using UnityEngine;

public class PlayerBagWrapContent : UIWrapContent {

	PlayerPageBag playerPageBag;
	UIPanel mPanel;
	int mChildrenCount;

	protected virtual void Start ()
	{
		base.Start();
		onInitializeItem = OnRefreshItem;
		
		playerPageBag = this.GetComponent<PlayerPageBag>();
		
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mChildrenCount = transform.childCount;
	}
	
	public void OnRefreshItem (GameObject go, int wrapIndex, int realIndex)
	{
		playerPageBag.RefreshBagRow(go, -realIndex);
	}
	
	public void UiWrapWithLong(int disindex)
	{
		// Offset the enabled panel and its clipping area
		mPanel.transform.localPosition += new Vector3(0, itemSize * disindex, 0f);
		mPanel.clipOffset += new Vector2(0f, -itemSize * disindex);
		int wrapindexcout = 0;
		// The wrap count is disindex divided by the child count, minus one when the division is
		// exact. With 5 children, disindex 10 gives 1 and disindex 7 also gives 1. A child count
		// of zero throws DivideByZeroException here.
		if (disindex%mChildrenCount == 0)
		{
			wrapindexcout = disindex/mChildrenCount - 1;
		}
		else 
		{
			wrapindexcout = disindex/mChildrenCount;
		}
		Debug.LogError("dev test" + wrapindexcout);
		for (int i = 0; i < wrapindexcout; i++)
		{
			WrapContent();
		}
	}
	
	
}
