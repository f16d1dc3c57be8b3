using UnityEngine;

/// <summary>
/// HUD label showing how many targets have been identified.
/// </summary>
public class TargetNumber : MonoBehaviour {
	
	void DisplayTargetNumber(int aiCorrect)
	{
		GetComponent<UILabel>().text = aiCorrect.ToString();
	}
}
