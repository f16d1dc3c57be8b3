/*
 * Loads the scene named Level3 when OnClick is received.
 */
using UnityEngine;

public class Replay_L3 : MonoBehaviour {

	public GameObject m_LevelManager;
	
	void OnClick()
	{
		
		Application.LoadLevel("Level3");		
	}
}
