using UnityEngine;

public class Tap_Change_Scene : MonoBehaviour {
	// Use this for initialization
	void Start (){}

	void OnClick()
	{
		// Loads by scene name, so the scene must be named MAIN_MENU and included in the build.
		Application.LoadLevel("MAIN_MENU");
	}
	
	// Update is called once per frame
	void Update (){}
}
