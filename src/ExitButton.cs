using UnityEngine;

public class ExitButton : MonoBehaviour {
 
	public GameObject m_LevelManager;
	// Use this for initialization
	void Start () {	
	}
	/// <summary>
	/// NGUI calls OnClick on the clicked object; "Level_Select" must be in the build settings.
	/// </summary>
	void OnClick(){
		Application.LoadLevel("Level_Select");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
