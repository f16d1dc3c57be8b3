using UnityEngine;

public class Coordinate_y : MonoBehaviour {
	float	number_two;
	
	
	// Update is called once per frame
	void Update () {
		// Format "n1" shows one decimal place with group separators.
		number_two = Camera.mainCamera.transform.position.y;
		UILabel label = GetComponent <UILabel>();
		label.text = number_two.ToString("n1");		
	}
}
