using UnityEngine;

public class Options : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{	
	}
	
	void OnClick()
	{
		// Loading by name needs the "Options" scene in the build settings.
		Application.LoadLevel("Options");	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
