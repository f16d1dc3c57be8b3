using UnityEngine;

public class MissionSelectExit : MonoBehaviour {
	public GameObject StartMusic;

    // Use this for initialization
    void Start () {
		// Found by name, so the music object must be called "MenuMusic". GameObject.Find skips
		// inactive objects, so it must be active at Start.
		StartMusic = GameObject.Find("MenuMusic");
		}
	void OnClick () {
		Application.LoadLevel("Main_Menu");
		StartMusic.active=true;
		}

	// Update is called once per frame
	void Update () {
		}
}
