using UnityEngine;

public class Coordinate_x : MonoBehaviour {
	float	number_one;
	
	
	// Update is called once per frame
	void Update () {
		// Format "n1" shows one decimal place with group separators.
		number_one = Camera.mainCamera.transform.position.x;
		UILabel label = GetComponent <UILabel>();
		label.text = number_one.ToString("n1");		
	}
}
