using UnityEngine;

public class ZoomOutButton : MonoBehaviour {
	
	public GameObject m_LevelManager;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		
		// False asks receivers of DoZoom to zoom out.
		m_LevelManager.BroadcastMessage("DoZoom",false);		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
