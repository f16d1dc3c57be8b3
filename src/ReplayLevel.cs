using UnityEngine;

public class ReplayLevel : MonoBehaviour {
	
	public GameObject m_LevelManager;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		
		// Restarts by loading the scene by name. The scene must be in the build settings.
		Application.LoadLevel("Level1");		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
