using UnityEngine;

/// <summary>
/// Leads from a scene object (a raycast hit) back to its registered element.
/// </summary>
public class ElementReference : MonoBehaviour
{
	public Element reference;
}
