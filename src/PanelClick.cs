using UnityEngine;

public class PanelClick : MonoBehaviour {
	
	public GameObject PanelInfo;
	public GameObject m_LevelManager;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Hides this panel, then has the level manager and its children close the info panels.
	/// </summary>
	void OnClick()
	{
		PanelInfo.SetActiveRecursively(false);
		m_LevelManager.BroadcastMessage("HideMoreInfo");
	}
}
