using UnityEngine;

/// <summary>
/// Runs the encounter with the selected target on the level manager: a zone's SelectTarget starts
/// it, each answer button's guess is judged, and DestroyTarget ends it.
/// </summary>
public class TargetManager : MonoBehaviour {
	public Transform selectedTarget;
	
	Scoring m_Scoring;
	LevelRandomizer m_LevelRandomizer;
	
	void Awake()
	{
		m_Scoring = GetComponent<Scoring>();
		m_LevelRandomizer = GetComponent<LevelRandomizer>();
	}
	
	/// <summary>
	/// Starts an encounter for a target that is not already selected, ending a running one first.
	/// </summary>
	void SelectTarget(Transform atTarget)
	{
		if (atTarget == selectedTarget)
			return;
		if (selectedTarget != null)
			EndEncounter();
		
		selectedTarget = atTarget;
		TargetID targetID = atTarget.GetComponent<TargetID>();
		m_Scoring.EncounterStarted(targetID.targetIndex);
		m_LevelRandomizer.SetCorrectAnswer(targetID.buttonID);
		m_LevelRandomizer.RandomizeButtons();
		gameObject.BroadcastMessage("TargetSelected", true);
	}
	
	/// <summary>
	/// A TargetIDButton's guess. Nothing counts without a target or once Scoring allows no more tries.
	/// </summary>
	void GuessTarget(int aiButtonID)
	{
		if (selectedTarget == null || !m_Scoring.KeepTry())
			return;
		
		gameObject.BroadcastMessage("AnswerGuessed", aiButtonID);
		bool correct = aiButtonID == selectedTarget.GetComponent<TargetID>().buttonID;
		m_Scoring.Guess(correct);
		if (correct)
			gameObject.BroadcastMessage("AnswerCorrect", selectedTarget.GetComponent<Target>().Code == TargetCode.Friendly);
		else
			gameObject.BroadcastMessage("AnswerWrong");
	}
	
	void DestroyTarget()
	{
		if (selectedTarget == null)
			return;
		GameObject goTarget = selectedTarget.gameObject;
		EndEncounter();
		Destroy(goTarget);
	}
	
	void EndEncounter()
	{
		m_Scoring.EncounterEnded();
		selectedTarget = null;
		gameObject.BroadcastMessage("TargetSelected", false);
	}
}
