using UnityEngine;

public class MusicPlay : MonoBehaviour 
{
	public GameObject StartMusic; //the menu music object that gets switched on.
	static GameObject keptMusic; //the music object kept from an earlier visit.
	
	// find the menu music object, activate it and keep it across scene loads
	void Awake ()
	{
		StartMusic = GameObject.Find("MenuMusic");
		// Back in this scene, the kept music plays on and the scene's own copy goes.
		if (keptMusic)
		{
			foreach (Transform t in FindObjectsOfType(typeof(Transform)))
				if (t.name == "MenuMusic" && t.gameObject != keptMusic)
					Destroy(t.gameObject);
			StartMusic = keptMusic;
		}
		keptMusic = StartMusic;
		StartMusic.active = true;
		
		// Keeps the music object alive across scene loads so the menu music is not restarted by
		// every load.
		DontDestroyOnLoad(StartMusic);
		
	}
}
