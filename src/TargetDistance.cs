using UnityEngine;

public class TargetDistance : MonoBehaviour {
	
	/// <summary>
	/// The AchievementManager holding the selected vehicle.
	/// </summary>
	public	AchievementManager	AMScript;
	/// <summary>
	/// Distance from the camera to the selected vehicle.
	/// </summary>
	float MyDistance;
	
	bool TurnOff;
	
	/// <summary>
	/// Switched by message. While it is off, the label shows the prompt in place of a distance.
	/// </summary>
	void TurnOffDistance()
	{
		TurnOff = true;
	}
	void TurnDistanceOn()
	{
		TurnOff = false;
	}
	
	// Update is called once per frame
	void Update () {
		UILabel label = GetComponent <UILabel>();
		if(AMScript.selectedVehicleTransform != null && TurnOff == false)
		{
			// The distance is in world units from the main camera to the selected vehicle.
			MyDistance = (AMScript.selectedVehicleTransform.position-Camera.main.transform.position).magnitude;
			label.text = MyDistance.ToString("n1");
		}
		
		else
		{
			label.text = "Pick a Target";
		}
	}
}
