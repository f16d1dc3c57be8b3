using UnityEngine;

public class NoEraseProgress : MonoBehaviour {
	public GameObject Warning;
    

	// Use this for initialization
	void Start () {
		}
	// Update is called once per frame
	void Update () {
		}

    /// <summary>
    /// Dismisses the warning that LoadConfirmation shows.
    /// </summary>
    void OnClick () {
		Warning.SetActiveRecursively(false);
		}
}
