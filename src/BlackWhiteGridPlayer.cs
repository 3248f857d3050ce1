using UnityEngine;

public class BlackWhiteGridPlayer : MonoBehaviour
{
	private float duration;

	private float gridInterval = 2.5f;

	private float gridY = 0.239f;

	private float roadLength = 30f;

	private void Start()
	{
		// 30 / 2.5 gives 12 rows. Each row has one WhiteGrid tile per lane, so there are 36 tiles
		// plus one Tall object.
		int num = (int)(roadLength / gridInterval);
		GameObject gameObject = new GameObject("GridPattern");
		// Rows sit at the middle of each interval: z = 1.25, 3.75, ... 28.75.
		float num2 = gridInterval / 2f;
		for (int i = 0; i < num; i++)
		{
			// Every piece starts inactive under the GridPattern root.
			if (i == 0)
			{
				GameObject gameObject2 = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/Tall"));
				gameObject2.name = "Tall";
				gameObject2.SetActive(false);
				gameObject2.transform.position = Vector3.zero;
				gameObject2.transform.parent = gameObject.transform;
			}
			GameObject gameObject3 = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			gameObject3.transform.position = new Vector3(0f, gridY, num2);
			gameObject3.transform.parent = gameObject.transform;
			gameObject3.name = "WhiteGrid";
			gameObject3.SetActive(false);
			GameObject gameObject4 = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			gameObject4.transform.position = new Vector3(Player.WIDTH_LEFT, gridY, num2);
			gameObject4.transform.parent = gameObject.transform;
			gameObject4.name = "WhiteGrid";
			gameObject4.SetActive(false);
			GameObject gameObject5 = (GameObject)Object.Instantiate(Resources.Load("PrimitiveObjects/WhiteGrid"));
			gameObject5.transform.position = new Vector3(Player.WIDTH_RIGHT, gridY, num2);
			gameObject5.transform.parent = gameObject.transform;
			gameObject5.name = "WhiteGrid";
			gameObject5.SetActive(false);
			num2 += gridInterval;
		}
	}
}
