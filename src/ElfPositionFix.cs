using UnityEngine;

public class ElfPositionFix : MonoBehaviour
{
	public void SetupElfPosition()
	{
		// Each call with a stored pet addition uses up one, adds a skill, and attaches one of five
		// pets picked at random.
		if (CheckPetCount() > 0)
		{
			ServiceFactory.SharedFactory.GetSkillService().AddSeerSkill("s023");
			ServiceFactory.SharedFactory.GetToolService().AddToolCount(TOOL_TYPE.PET_ADDITION, -1);
			GameObject gameObject = new GameObject("petContainerAddition");
			// The container hangs off the player's child 3, the same node Enlarge scales, so the
			// pet grows and shrinks with the runner.
			gameObject.transform.parent = Player.sharedPlayer().transform.GetChild(3);
			gameObject.transform.localPosition = Vector3.zero;
			GameObject gameObject2;
			switch (Random.Range(0, 5))
			{
			case 0:
				gameObject2 = (GameObject)Object.Instantiate(Resources.Load("pets/pet100"));
				break;
			case 1:
				gameObject2 = (GameObject)Object.Instantiate(Resources.Load("pets/pet101"));
				break;
			case 2:
				gameObject2 = (GameObject)Object.Instantiate(Resources.Load("pets/pet102"));
				break;
			case 3:
				gameObject2 = (GameObject)Object.Instantiate(Resources.Load("pets/pet103"));
				break;
			default:
				gameObject2 = (GameObject)Object.Instantiate(Resources.Load("pets/pet104"));
				break;
			}
			gameObject2.transform.parent = gameObject.transform;
			gameObject2.transform.localPosition = new Vector3(0.99f, 0.75f, -1.15f);
		}
	}

	public int CheckPetCount()
	{
		int toolCount = ServiceFactory.SharedFactory.GetToolService().GetToolCount(TOOL_TYPE.PET_ADDITION);
		return toolCount;
	}
}
