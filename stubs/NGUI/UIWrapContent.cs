// Stand-in for the NGUI kit's UIWrapContent: a list whose rows are this object's children, laid
// one under another itemSize apart; WrapContent moves the top row to the bottom and has it filled
// again through onInitializeItem.
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

	public int itemSize = 100;

	public OnInitializeItem onInitializeItem;

	protected virtual void Start()
	{
		for (int i = 0; i < transform.childCount; i++)
		{
			SetRow(transform.GetChild(i), i);
		}
	}

	public void WrapContent()
	{
		int top = -1;
		int topRow = 0;
		int lastRow = 0;
		for (int i = 0; i < transform.childCount; i++)
		{
			int row = RowOf(transform.GetChild(i));
			if (top < 0 || row < topRow)
			{
				top = i;
				topRow = row;
			}
			if (i == 0 || row > lastRow)
			{
				lastRow = row;
			}
		}
		Transform moved = transform.GetChild(top);
		SetRow(moved, lastRow + 1);
		if (onInitializeItem != null)
		{
			onInitializeItem(moved.gameObject, top, -(lastRow + 1));
		}
	}

	private int RowOf(Transform t)
	{
		return (int)System.Math.Round(-t.localPosition.y / itemSize);
	}

	private void SetRow(Transform t, int row)
	{
		Vector3 pos = t.localPosition;
		t.localPosition = new Vector3(pos.x, -itemSize * row, pos.z);
	}
}
