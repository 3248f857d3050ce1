/*
 * When the pet-addition tool count is positive, SetupElfPosition spends one, adds skill s023, and
 * attaches a randomly picked one of five pet prefabs under a new container on the player's fourth
 * child.
 */
using UnityEngine;

public class ElfPositionFix : MonoBehaviour
{
	public void SetupElfPosition()
	{
		if (CheckPetCount() > 0)
		{
			ServiceFactory.SharedFactory.GetSkillService().AddSeerSkill("s023");
			ServiceFactory.SharedFactory.GetToolService().AddToolCount(TOOL_TYPE.PET_ADDITION, -1);
			GameObject petContainer = new GameObject("petContainerAddition");
			petContainer.transform.parent = Player.sharedPlayer().transform.GetChild(3);
			petContainer.transform.localPosition = Vector3.zero;
			GameObject pet;
			// Random.Range with int arguments excludes the upper bound, giving 0 to 4; the value 4
			// falls to the default case.
			switch (Random.Range(0, 5))
			{
			case 0:
				pet = (GameObject)Object.Instantiate(Resources.Load("pets/pet100"));
				break;
			case 1:
				pet = (GameObject)Object.Instantiate(Resources.Load("pets/pet101"));
				break;
			case 2:
				pet = (GameObject)Object.Instantiate(Resources.Load("pets/pet102"));
				break;
			case 3:
				pet = (GameObject)Object.Instantiate(Resources.Load("pets/pet103"));
				break;
			default:
				pet = (GameObject)Object.Instantiate(Resources.Load("pets/pet104"));
				break;
			}
			pet.transform.parent = petContainer.transform;
			// This offset is local to the container, which itself sits at the zero local position
			// under the player's child.
			pet.transform.localPosition = new Vector3(0.99f, 0.75f, -1.15f);
		}
	}

	public int CheckPetCount()
	{
		return ServiceFactory.SharedFactory.GetToolService().GetToolCount(TOOL_TYPE.PET_ADDITION);
	}
}
