using UnityEngine;
/// <summary>
/// Pause button, should be attached to a button connected to the UIpause panel
/// </summary>
public class PauseButton : MonoBehaviour {
	
	public GameObject m_LevelManager;
	public bool pauseEnabled;
	
	/// <summary>
	/// OnStart is not a Unity message, so this runs only if something calls it directly.
	/// </summary>
	private void OnStart()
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
	/// Toggles the pause state.
	/// </summary>
	/// <param name='abPause'>
	/// Requested pause state.
	/// </param>
	public void DoPause( bool abPause )
	{
		// The abPause argument is not read. Each call flips the current pause state.
		if( pauseEnabled )
		{
			pauseEnabled		= false;
			Time.timeScale		= 1;
			AudioListener.volume = 1;
			return;
		}
		else if( !pauseEnabled )
		{
			pauseEnabled	= true;
			AudioListener.volume = 0;
			// A timeScale of 0 freezes time-driven movement, but Update still runs.
			Time.timeScale	= 0;
		}
	}
}
