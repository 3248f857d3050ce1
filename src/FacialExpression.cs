using UnityEngine;

/// <summary>
/// A MonoBehaviour with no members; attaching it adds no behavior.
/// </summary>
public class FacialExpression : MonoBehaviour {
}
