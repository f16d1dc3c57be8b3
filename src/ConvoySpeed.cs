using UnityEngine;

/// <summary>
/// Drives the convoy, and the targets on it, forward at the speed it is told.
/// </summary>
public class ConvoySpeed : MonoBehaviour {
	public float speed = 16f;
	
	void SlowDownConvoy(float afSpeed)
	{
		speed = afSpeed;
	}
	
	void SpeedUpConvoy(float afSpeed)
	{
		speed = afSpeed;
	}
	
	void Update()
	{
		transform.position = transform.position + transform.rotation * new Vector3(0f, 0f, speed * Time.deltaTime);
	}
}
