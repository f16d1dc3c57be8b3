using UnityEngine;

public class ZoomInButton : MonoBehaviour {
	
	public GameObject m_LevelManager;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		 // True asks receivers of DoZoom on the level manager and its children to zoom in.
		 m_LevelManager.BroadcastMessage("DoZoom",true); 
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
