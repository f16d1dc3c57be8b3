using UnityEngine;

/// <summary>
/// A vehicle's infrared state.
/// </summary>
public class ToggleMat : MonoBehaviour {
	public bool InIR;
}
