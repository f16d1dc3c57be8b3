using UnityEngine;
using System.Collections;

public class Penalty : MonoBehaviour {
	
	/// <summary>
	/// The Score_Manager to pull the penalty time from.
	/// </summary>
	public	GameObject	m_ScoreManager;
	/// <summary>
	/// Reference to the Scoring script attached to the Score_Manager GameObject.
	/// </summary>
	Scoring	scoringScript;
	int	myLabel;
	int CurrentPenalty;
	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start () {
		
		scoringScript = m_ScoreManager.GetComponent<Scoring>();
	}
	
	/// <summary>
	/// Shows the penalty time for a few seconds when it has changed.
	/// </summary>
 	IEnumerator DisplayPenalty()
	{
		myLabel =  scoringScript.PenaltyTime;
		if(CurrentPenalty != myLabel)
		{

		UILabel label = GetComponent <UILabel>();
		label.text = "Penalty Time " + myLabel.ToString() + " sec";
		
        yield return new WaitForSeconds(4f);
			label.text = string.Empty;
					// The new total is recorded only after the wait, so a broadcast during those 4
					// seconds still sees the old value.
					CurrentPenalty = myLabel;
	}
		}
}
