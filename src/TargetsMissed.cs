using UnityEngine;

/// <summary>
/// HUD label showing how many targets have been missed.
/// </summary>
public class TargetsMissed : MonoBehaviour {
	
	void MaxGuessesExceeded(int aiMissed)
	{
		GetComponent<UILabel>().text = aiMissed.ToString();
	}
}
