using UnityEngine;

/// <summary>
/// Switches infrared view.
/// </summary>
public class InfraredButton : MonoBehaviour {
	public bool InIR;
}
