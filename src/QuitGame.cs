using UnityEngine;

public class QuitGame : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{	
	}
	
	void OnClick()
	{
		// Ignored while running in the editor.
		Application.Quit();	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
