using UnityEngine;

/// <summary>
/// One answer button. LevelRandomizer sets buttonID; a click hands it to the level as the guess.
/// </summary>
public class TargetIDButton : MonoBehaviour {
	public GameObject m_LevelManager;
	public int buttonID;
	
	void OnClick()
	{
		m_LevelManager.BroadcastMessage("GuessTarget", buttonID);
	}
}
