using UnityEngine;

public class VehicleButton : MonoBehaviour {
	public GameObject m_LevelManager;
	/// <summary>
	/// Vehicle index passed to ShowVehicle. Only 0–29 shows a vehicle.
	/// </summary>
	public int MyID;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick()
	{
		// The message goes to the level manager and all its children.
		m_LevelManager.BroadcastMessage("ShowVehicle",MyID);
	}
}
