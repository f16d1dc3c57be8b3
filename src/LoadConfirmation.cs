using UnityEngine;

public class LoadConfirmation : MonoBehaviour {
	public GameObject Warning;
    
	
	// Use this for initialization
	void Start () {
		}
	// Update is called once per frame
	void Update () {
		}

	
	/// <summary>
	/// Only shows the warning. NoEraseProgress is what hides it.
	/// </summary>
	void OnClick () {
		Warning.SetActiveRecursively(true);	
	}
}
