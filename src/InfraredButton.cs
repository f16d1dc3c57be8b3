using UnityEngine;

/// <summary>
/// Switches infrared view: each click flips InIR and has the level manager's objects swap
/// materials.
/// </summary>
public class InfraredButton : MonoBehaviour {
	public GameObject m_LevelManager;
	public bool InIR;
	
	void OnClick()
	{
		InIR = !InIR;
		m_LevelManager.BroadcastMessage("ToggleMaterial");
	}
}
