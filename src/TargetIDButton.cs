using UnityEngine;

/// <summary>
/// One answer button. LevelRandomizer sets buttonID.
/// </summary>
public class TargetIDButton : MonoBehaviour {
	public int buttonID;
}
