using UnityEngine;

public class ResumeButton : MonoBehaviour {
	
	public GameObject m_LevelManager;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	private void OnClick () {
	
		// Uses the same DoPause broadcast as the pause button, asking it to resume.
		m_LevelManager.BroadcastMessage( "DoPause" , false);
	}
}
