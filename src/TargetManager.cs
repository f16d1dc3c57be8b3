using UnityEngine;

/// <summary>
/// Runs the encounter with the selected target on the level manager.
/// </summary>
public class TargetManager : MonoBehaviour {
	public Transform selectedTarget;
}
