/*
 * Loads the scene named Level2 when OnClick is received.
 */
using UnityEngine;

public class Replay_L2 : MonoBehaviour {

	public GameObject m_LevelManager;
	
	void OnClick()
	{
		
		Application.LoadLevel("Level2");		
	}
}
