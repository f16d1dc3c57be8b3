using UnityEngine;

/// <summary>
/// The garage's info button: opens the info panel on the vehicle showing. PanelClick closes it.
/// </summary>
public class MoreInfoButton : MonoBehaviour {
	public VehicleManagerScrip m_VehicleManager;
	public InfoIDManager m_InfoIDManager;
	public GameObject PanelInfo;
	
	void OnClick()
	{
		PanelInfo.active = true;
		m_InfoIDManager.ShowMoreInfo(m_VehicleManager.GetVehicleShowing());
	}
}
