using UnityEngine;

/// <summary>
/// Identifies a spawned target: its number in the level, whether it has been counted as passed,
/// and the answer that names it (its buttonID in LevelRandomizer.SetUpButtonArray).
/// </summary>
public class TargetID : MonoBehaviour {
	public int targetIndex;
	public bool passed;
	public int buttonID;
}
