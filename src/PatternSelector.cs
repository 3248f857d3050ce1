/*
 * Instantiates a Resources prefab under Patterns/, named by a pattern choice that subclasses can
 * override.
 */
using UnityEngine;

public class PatternSelector : MonoBehaviour
{
	protected virtual string GetNormalPattern()
	{
		return null;
	}

	public virtual GameObject getNextPatternObject()
	{
		return (GameObject)Object.Instantiate(Resources.Load("Patterns/" + GetNormalPattern()));
	}
}
