/*
 * Swaps between the UAV and tank cameras on each click, flipping the HUD camera too unless the
 * HintsOff preference is 1, and tells the level manager to show the main GUI only while the UAV
 * camera is on.
 */
using UnityEngine;

public class CamSwitcher : MonoBehaviour
{
	public Camera _CameraTank;
	public Camera _CameraUAV1;

	bool ShowGUI;  
	
	void Start()
	{
		_CameraUAV1.camera.enabled = true;
		_CameraTank.camera.enabled = false;
		
		ShowGUI = true;
	}
	
	void OnClick()
	{
		_CameraUAV1.camera.enabled =! _CameraUAV1.camera.enabled;
		_CameraTank.camera.enabled =! _CameraTank.camera.enabled;
		
		if (PlayerPrefs.GetInt("HintsOff") != 1)
		{
			_HudCamera.camera.enabled =! _HudCamera.camera.enabled;
		}
		ShowGUI = _CameraUAV1.camera.enabled;
		m_LevelManager.BroadcastMessage("ToggleMainGUI", ShowGUI);
	}

	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public GameObject m_LevelManager;
	public Camera _HudCamera;
}
