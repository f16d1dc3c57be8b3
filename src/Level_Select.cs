using UnityEngine;

public class Level_Select : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		// Loading by name needs the scene to be listed in the build settings.
		Application.LoadLevel("Level_Select");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
