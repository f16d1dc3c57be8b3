/*
 * Loads the scene named Level4 when OnClick is received.
 */
using UnityEngine;

public class Replay_L4 : MonoBehaviour {

	public GameObject m_LevelManager;
	
	void OnClick()
	{
		
		Application.LoadLevel("Level4");		
	}
}
