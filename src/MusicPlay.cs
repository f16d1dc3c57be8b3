using UnityEngine;

public class MusicPlay : MonoBehaviour 
{
	public GameObject StartMusic; //the menu music object that gets switched on.
	
	// find the menu music object, activate it and keep it across scene loads
	void Awake ()
	{
		StartMusic = GameObject.Find("MenuMusic");
		StartMusic.active = true;
		
		// Keeps the music object alive across scene loads so the menu music is not restarted by
		// every load.
		DontDestroyOnLoad(StartMusic);
		
	}
}
