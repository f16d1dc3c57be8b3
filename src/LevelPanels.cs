using UnityEngine;

/// <summary>
/// Shows and hides the level's panels when the level manager is told to.
/// </summary>
public class LevelPanels : MonoBehaviour {
	public GameObject m_PanelAAR;
	public GameObject m_PanelFailure;
	public GameObject m_PanelUAV;
	public GameObject m_PanelMainGUI;
	
	void ShowAAR(bool abShow)
	{
		m_PanelAAR.SetActiveRecursively(abShow);
	}
	
	void ShowFailure(bool abShow)
	{
		m_PanelFailure.SetActiveRecursively(abShow);
	}
	
	void HidePanelUAV(bool abHide)
	{
		m_PanelUAV.SetActiveRecursively(!abHide);
	}
	
	void ToggleMainGUI(bool abShow)
	{
		m_PanelMainGUI.SetActiveRecursively(abShow);
	}
}
