using UnityEngine;
/// <summary>
/// Pause button, should be attached to a button connected to the UIpause panel
/// </summary>
public class PauseButton : MonoBehaviour {
	
	public GameObject m_LevelManager;
	public bool pauseEnabled;
	
	/// <summary>
	/// Runs when the scene starts, so a pause does not carry over from the last scene.
	/// </summary>
	private void Start()
	{
		pauseEnabled	= false;
		Time.timeScale	= 1;
		AudioListener.volume = 1;
	}
	
	/// <summary>
/// Handles the Click event
/// </summary>
	private void OnClick () 
	{
		m_LevelManager.BroadcastMessage( "DoPause" , !pauseEnabled );
	}
	
	/// <summary>
	/// Sets the pause state.
	/// </summary>
	/// <param name='abPause'>
	/// Requested pause state.
	/// </param>
	public void DoPause( bool abPause )
	{
		// Resumes unless a pause is asked for.
		if( !abPause )
		{
			pauseEnabled		= false;
			Time.timeScale		= 1;
			AudioListener.volume = 1;
			return;
		}
		else
		{
			pauseEnabled	= true;
			AudioListener.volume = 0;
			// A timeScale of 0 freezes time-driven movement, but Update still runs.
			Time.timeScale	= 0;
		}
	}
}
