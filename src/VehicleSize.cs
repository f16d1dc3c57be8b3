using UnityEngine;


public class VehicleSize : MonoBehaviour {
	/// <summary>
	/// Read by VehicleManagerScrip to set the camera's minimum distance: 5.5 if true, 7.5 if false.
	/// </summary>
	public bool isSmall;
	// Use this for initialization
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
