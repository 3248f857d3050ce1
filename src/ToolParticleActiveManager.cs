/*
 * Builds three effect objects in Awake, each parented to this object and starting inactive. Its
 * Create methods show an effect and its Recycle methods hide one again; only the double-coin and
 * enlarge effects have a Recycle method.
 */
using UnityEngine;

public class ToolParticleActiveManager : MonoBehaviour
{
	private GameObject getToolParticle;

	private GameObject doubleCoinParticle;

	private GameObject enlargeParticle;

	/// <summary>
	/// The effects hang under the runner after its own children, hidden until shown.
	/// </summary>
	private void Awake()
	{
		getToolParticle = MakeParticle("GetToolParticle");
		doubleCoinParticle = MakeParticle("DoubleCoinParticle");
		enlargeParticle = MakeParticle("EnlargeParticle");
	}

	private GameObject MakeParticle(string particleName)
	{
		GameObject particle = new GameObject(particleName);
		// Parenting first and then zeroing localPosition places the effect at this object's
		// origin; in the other order it would sit at the world origin.
		particle.transform.parent = base.transform;
		particle.transform.localPosition = Vector3.zero;
		particle.SetActive(false);
		return particle;
	}

	public void CreateGetToolParticle()
	{
		getToolParticle.SetActive(true);
	}

	public void CreateDoubleCoinParticle()
	{
		doubleCoinParticle.SetActive(true);
	}

	public void RecycleDoubleCoinParticle()
	{
		doubleCoinParticle.SetActive(false);
	}

	public void CreateEnlargeParticle()
	{
		enlargeParticle.SetActive(true);
	}

	public void RecycleEnlargeParticle()
	{
		enlargeParticle.SetActive(false);
	}
}
