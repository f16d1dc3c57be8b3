using UnityEngine;

//Main Menu Script
public class MainMenu : MonoBehaviour
{	
	/// <summary>
	/// Values avaliable in Unity
	/// </summary>	
	#region Unity Editor's Variables
		
	//Buttons Size
	//How Far between Buttons
	const int BUTTONSPACING = 100;
	//Buttons Height
	const int BUTTONHEIGHT = 100;		
	//Find Middle of screen
	float screenMiddle;
	/// <summary>
	/// skin3 draws the title and skin1 draws the buttons.
	/// </summary>
	public GUISkin skin1, skin3;//So we can add a skin with textures we wish to use
	
	#endregion 
	
	// Use this for initialization
	void Start () 
	{
		//Find Middle of screen
		screenMiddle = Screen.height/2;		
	}
	/// <summary>
	/// A function that will allow us to draw GUI objects on the screen
	/// </summary>	
	void OnGUI()
	{		
		
		//Title/Logo
		GUI.skin = skin3;
		// The 400-wide box at width/2 - 200 is centred. For example, a width of 1024 gives x =
		// 312.
		GUI.Label(new Rect((Screen.width/2)-200,(Screen.height/2)-275,400,150), string.Empty);
		// GUI.skin stays set for the rest of OnGUI, so it must be switched back before the buttons
		// are drawn.
		GUI.skin = skin1;
		
		
		//Start Game Button
		if(GUI.Button(new Rect((Screen.width/2)-200, screenMiddle-BUTTONSPACING, 400, BUTTONHEIGHT), "Play"))
		{
			//load level
			Application.LoadLevel("Level_Select");
		}	

		//Garage Button
		if(GUI.Button(new Rect((Screen.width/2)-200,screenMiddle + (BUTTONSPACING/2),400,BUTTONHEIGHT), "Training Garage"))
		{
			// Garage sits half a spacing below the middle. With a height of 768, Play is at y 284,
			// Garage at 434 and Options at 584.
			Application.LoadLevel("Garage");
		}
		
		//Options Button
		if(GUI.Button(new Rect((Screen.width/2)-200,screenMiddle + (BUTTONSPACING*2),400,BUTTONHEIGHT), "Options"))
		{
			//load options
			Application.LoadLevel("Options");
		}	

		//Exit Game Button
		//Only works after a build
		if(GUI.Button(new Rect(Screen.width - 190,20,150,70), "Quit"))
		{
			Application.Quit();
		}
		
	}
}
