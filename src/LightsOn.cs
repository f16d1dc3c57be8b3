using UnityEngine;

/// <summary>
/// Hides the lit IR overlay at start and shows it on click. Nothing here hides it again.
/// </summary>
public class LightsOn : MonoBehaviour {
	
	public GameObject IR_buttonLit;
	
	
	// Use this for initialization
	void Start () {
		IR_buttonLit.SetActiveRecursively(false);
	}

	
	void OnClick () {
		IR_buttonLit.SetActiveRecursively(true);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
