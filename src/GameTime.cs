using UnityEngine;

public class GameTime : MonoBehaviour {
	
	/// <summary>
	/// The Score_Manager in which the Hud Time uses.
	/// </summary>
	public	GameObject	m_ScoreManager;
	/// <summary>
	/// The float label time.
	/// </summary>
	float	myLabelTime;
	/// <summary>
	/// The display seconds.
	/// </summary>
	float	displaySeconds;
	/// <summary>
	/// The display minutes.
	/// </summary>
	float	displayMinutes;
	/// <summary>
	/// Reference to the Scoring script attached to the _ScoreManager GameObject.
	/// </summary>
	Scoring	scoringScript;
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start()
	{
		scoringScript = m_ScoreManager.GetComponent<Scoring>();
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Reads wall-clock elapsed time from Scoring, so the display keeps running while the game
		// is paused.
		myLabelTime = (float)scoringScript.TimeToDisplay.TotalSeconds;
        
		displaySeconds = (Mathf.Floor(myLabelTime * 10) / 10) % 60;
		
		// Both parts are cut, not rounded, before the format. Example: 119.97 s shows minutes "1"
		// and seconds "59.9".
		displayMinutes = Mathf.Floor(myLabelTime / 60) % 60;
		UILabel label = GetComponent <UILabel>();
		label.text = displayMinutes.ToString("n0")+"        "+displaySeconds.ToString("n1");
		}
}
