using UnityEngine;

public class KillIntroMusic : MonoBehaviour 
{
	public GameObject StopMusic; //the menu music object that gets switched off.

	// find the menu music object and deactivate it
	void Awake ()
	{
		StopMusic = GameObject.Find("MenuMusic");
		// Fails with an exception if no object named MenuMusic exists in the scene.
		StopMusic.active = false;
	}

}
