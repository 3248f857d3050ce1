/*
 * Base for pooled objects; subclasses override Reset, which does nothing here.
 */
using UnityEngine;

public class PoolObjectBehavior : MonoBehaviour
{
	public virtual void Reset(Transform bornTransform, Transform localTransform)
	{
	}
}
