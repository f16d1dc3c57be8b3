using UnityEngine;

/// <summary>
/// HUD label showing how many targets have passed.
/// </summary>
public class TargetPassed : MonoBehaviour {
	
	void DisplayTargetPassed(int aiPassed)
	{
		GetComponent<UILabel>().text = aiPassed.ToString();
	}
}
