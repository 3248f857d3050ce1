/*
 * At start, builds an inactive grid of white tiles along a 30-unit road, parented under a new root
 * named GridPattern. It places one Tall object at the origin, then rows of three tiles at the
 * middle, left and right lane x positions.
 */
using UnityEngine;

public class BlackWhiteGridPlayer : MonoBehaviour
{
	private float duration;

	private float gridInterval = 2.5f;

	private float gridY = 0.239f;

	private float roadLength = 30f;

	private void Start()
	{
		// 30 / 2.5 gives 12 rows. Row z starts at half an interval, so rows sit at 1.25, 3.75 …
		// 28.75, centred in each 2.5-unit slice.
		int rowCount = (int)(roadLength / gridInterval);
		GameObject gridPattern = new GameObject("GridPattern");
		float rowZ = gridInterval / 2f;
		for (int i = 0; i < rowCount; i++)
		{
			if (i == 0)
			{
				GameObject tall = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/Tall"));
				tall.name = "Tall";
				tall.SetActive(false);
				tall.transform.position = Vector3.zero;
				// Positions are set before parenting, and the new root sits at the origin, so the
				// world and local positions match.
				tall.transform.parent = gridPattern.transform;
			}
			GameObject middleGrid = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			middleGrid.transform.position = new Vector3(0f, gridY, rowZ);
			middleGrid.transform.parent = gridPattern.transform;
			middleGrid.name = "WhiteGrid";
			middleGrid.SetActive(false);
			GameObject leftGrid = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			leftGrid.transform.position = new Vector3(Player.WIDTH_LEFT, gridY, rowZ);
			leftGrid.transform.parent = gridPattern.transform;
			leftGrid.name = "WhiteGrid";
			leftGrid.SetActive(false);
			GameObject rightGrid = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			rightGrid.transform.position = new Vector3(Player.WIDTH_RIGHT, gridY, rowZ);
			rightGrid.transform.parent = gridPattern.transform;
			rightGrid.name = "WhiteGrid";
			rightGrid.SetActive(false);
			rowZ += gridInterval;
		}
	}
}
