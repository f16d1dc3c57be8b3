using UnityEngine;

public class MMS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnClick()
	{
		// The scene name includes the space and must match the build settings.
		Application.LoadLevel("Main Menu");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
