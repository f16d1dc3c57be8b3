/*
 * Loads the Tap_To_Start scene when this object's collider is clicked.
 */
using UnityEngine;

public class StopIntroMovie : MonoBehaviour
{
	void OnMouseDown()
	{
		Application.LoadLevel("Tap_To_Start");
	}
}
