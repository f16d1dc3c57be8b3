/*
 * Shows one of thirty vehicle models at a time by ID and remembers which. ShowVehicle activates
 * the chosen model, deactivates the rest, broadcasts ToggleMaterial to m_LevelManager when the
 * model's ToggleMat.InIR differs from IrButtonScript.InIR, and sets the main camera's
 * CameraMove.minDistance from the model's VehicleSize. GetVehicleShowing returns the last ID
 * passed in, and Start must run before ShowVehicle.
 */
using UnityEngine;

public class VehicleManagerScrip : MonoBehaviour {
	
	public GameObject Bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;	
	public GameObject Caiman_Up_Armor;
	public GameObject CV90635mk3;
	public GameObject fastback_4door_hummer;
	public GameObject fennekmrat;
	public GameObject m1a2_abram_army;
	public GameObject m2a2ods_bradly_army;
	public GameObject m109a6_paladin;
	public GameObject m113a3_us;
	public GameObject m270_mlrs_us;	
	public GameObject m1126_stryker;
	public GameObject MATV;
	public GameObject maxxpro;
	public GameObject mazda_1986_b2000;
	public GameObject mitsubishi_1990_mightymax;
	public GameObject mitsubishi_1990_mightymax_iraq;
	public GameObject nissan_1986_frontier;
	public GameObject mtlb_zu_23;
	public GameObject rg31MKV;
	public GameObject sa6_gainful_inch;
	public GameObject sa8_gecko;
	public GameObject spz_puma;
	public GameObject t80um_rus;
	public GameObject t90_mbt;	
	public GameObject toyota_bj45_12;
	public GameObject Toyota_bj45_106;
	public InfraredButton IrButtonScript;
	public GameObject m_LevelManager;
	
	public GameObject PanelText;
	public GameObject PanelInfo;
	
	private GameObject[] agoVehicles;
	/// <summary>
	/// Stays -1 until the first ShowVehicle call; it stores the ID as given, even one outside 0 to
	/// 29.
	/// </summary>
	private int aiVehicleShowing = -1;
	// Use this for initialization
	void Start () {
		InitializeVehicleArray();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ShowVehicle(int aiVehicleID)
	{
		aiVehicleShowing = aiVehicleID;
		// An ID outside 0 to 29 hides every model and skips the material and camera steps.
		for(int liTempCount = 0; liTempCount < 30; liTempCount++)
		{
			if(liTempCount == aiVehicleID)
			{
				agoVehicles[liTempCount].SetActiveRecursively(true);
				// A single broadcast is sent only when the states differ: button InIR true and
				// model false sends one, equal states send none.
				if(IrButtonScript.InIR != agoVehicles[liTempCount].GetComponent<ToggleMat>().InIR)
				{
					m_LevelManager.BroadcastMessage("ToggleMaterial");					
				}
				// Sets minDistance to 5.5 for models marked isSmall and 7.5 otherwise; each model
				// needs VehicleSize and ToggleMat components.
				if(agoVehicles[liTempCount].GetComponent<VehicleSize>().isSmall)
				{
					Camera.main.GetComponent<CameraMove>().minDistance = 5.5f;
				}
				else
				{
					Camera.main.GetComponent<CameraMove>().minDistance = 7.5f;
				}
			}
			else
			{
				agoVehicles[liTempCount].SetActiveRecursively(false);
			}
		}
	}
	
	void InitializeVehicleArray()
	{
		// Slot 7 holds fastback_4door_hummer and slots 18 and 19 two mightymax variants; the IDs
		// sent by VehicleButton index this order.
		agoVehicles = new GameObject[30];
		agoVehicles[0] = Bmd4_aifv_Rus;
		agoVehicles[1] = bmp1_ru;
		agoVehicles[2] = bmp3_rus;
		agoVehicles[3] = bremk_arv_ru;
		agoVehicles[4] = bv_206;
		agoVehicles[5] = Caiman_Up_Armor;
		agoVehicles[6] = CV90635mk3;
		agoVehicles[7] = fastback_4door_hummer;
		agoVehicles[8] = fennekmrat;
		agoVehicles[9] = m1a2_abram_army;
		agoVehicles[10] = m2a2ods_bradly_army;
		agoVehicles[11] = m109a6_paladin;
		agoVehicles[12] = m113a3_us;
		agoVehicles[13] = m270_mlrs_us;
		agoVehicles[14] = m1126_stryker;
		agoVehicles[15] = MATV;
		agoVehicles[16] = maxxpro;
		agoVehicles[17] = mazda_1986_b2000;
		agoVehicles[18] = mitsubishi_1990_mightymax;
		agoVehicles[19] = mitsubishi_1990_mightymax_iraq;
		agoVehicles[20] = nissan_1986_frontier;
		agoVehicles[21] = mtlb_zu_23;
		agoVehicles[22] = rg31MKV;
		agoVehicles[23] = sa6_gainful_inch;
		agoVehicles[24] = sa8_gecko;
		agoVehicles[25] = spz_puma;
		agoVehicles[26] = t80um_rus;
		agoVehicles[27] = t90_mbt;
		agoVehicles[28] = toyota_bj45_12;
		agoVehicles[29] = Toyota_bj45_106;		
	}
	
	public int GetVehicleShowing()
	{
		return aiVehicleShowing;
	}
}
