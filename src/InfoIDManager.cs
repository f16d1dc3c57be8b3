/*
 * Holds thirty info panels and shows at most one at a time by ID. Start copies the inspector
 * fields into agoInfo, so ShowMoreInfo and HideMoreInfo only work after Start has run.
 * ShowMoreInfo activates the panel at the given index, deactivates the other twenty-nine and hides
 * InfoButton; HideMoreInfo deactivates all thirty and shows InfoButton again.
 */
using UnityEngine;

public class InfoIDManager : MonoBehaviour {
	public GameObject Info_BMD4;
	public GameObject Info_BMP1;
	public GameObject Info_BMP3;
	public GameObject Info_BREM_K;
	public GameObject Info_BV206;	
	public GameObject Info_CAIMAN_6X6_MRAP;
	public GameObject Info_CV90635_MK3;
	public GameObject Info_FENNEK;
	public GameObject Info_M1A2_ABRAMS;
	public GameObject Info_M2A2_BRADLEY;
	public GameObject Info_M109A6_PALADIN;
	public GameObject Info_M113A3;
	public GameObject Info_M270_MLRS;	
	public GameObject Info_M998_HMMWV;
	public GameObject Info_M1126_STRYKER;
	public GameObject Info_MATV;
	public GameObject Info_MAXXPRO;
	public GameObject Info_MAZDA_B2000;
	public GameObject Info_MITSUBISHI;
	public GameObject Info_MIGHTYMAX;
	public GameObject Info_NISSAN_FONTIER;
	public GameObject Info_MTLB;
	public GameObject Info_RG31;
	public GameObject Info_SA_6_GAINFUL;
	public GameObject Info_SA_8_GECKO;
	public GameObject Info_SPZ_PUMA;
	public GameObject Info_T80;
	public GameObject Info_T90;	
	public GameObject Info_TOYOTA_BJ45;
	public GameObject Info_TOYOTA_BJ45_106;	
	public GameObject InfoButton;
	public GameObject TextCamera;
	
	/// <summary>
	/// Indexed by info ID 0 to 29; the slot order is set in InitializeInfoArray, not by field
	/// order.
	/// </summary>
	private GameObject[] agoInfo;
	
	// Use this for initialization
	void Start () {
		InitializeInfoArray();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ShowMoreInfo(int aiInfoID)
	{
		// An ID outside 0 to 29 matches no slot, so ShowMoreInfo(30) or ShowMoreInfo(-1) hides
		// every panel; each slot needs an assigned object because every one is touched.
		for(int liTempCount = 0; liTempCount < 30; liTempCount++)
		{
			if(liTempCount == aiInfoID)
			{
				// SetActiveRecursively sets the object and all its children.
				agoInfo[liTempCount].SetActiveRecursively(true);					
			}
			else
			{
				agoInfo[liTempCount].SetActiveRecursively(false);
			}
		}
		
		// InfoButton stays hidden until HideMoreInfo is called.
		InfoButton.SetActiveRecursively(false);
	}
	
	public void HideMoreInfo()
	{
		for(int liTempCount = 0; liTempCount < 30; liTempCount++)
		{
			agoInfo[liTempCount].SetActiveRecursively(false);
		}
		InfoButton.SetActiveRecursively(true);
	}
	
	void InitializeInfoArray()
	{
		agoInfo = new GameObject[30];
		agoInfo[0] = Info_BMD4;
		agoInfo[1] = Info_BMP1;
		agoInfo[2] = Info_BMP3;
		agoInfo[3] = Info_BREM_K;
		agoInfo[4] = Info_BV206;	
		agoInfo[5] = Info_CAIMAN_6X6_MRAP;
		agoInfo[6] = Info_CV90635_MK3;
		// Slot 7 holds Info_M998_HMMWV and slot 8 Info_FENNEK, so these IDs do not follow the
		// field declaration order.
		agoInfo[7] = Info_M998_HMMWV;
		agoInfo[8] = Info_FENNEK;
		agoInfo[9] = Info_M1A2_ABRAMS;
		agoInfo[10] = Info_M2A2_BRADLEY;
		agoInfo[11] = Info_M109A6_PALADIN;
		agoInfo[12] = Info_M113A3;
		agoInfo[13] = Info_M270_MLRS;	
		agoInfo[14] = Info_M1126_STRYKER;
		agoInfo[15] = Info_MATV;
		agoInfo[16] = Info_MAXXPRO;
		agoInfo[17] = Info_MAZDA_B2000;
		agoInfo[18] = Info_MITSUBISHI;
		agoInfo[19] = Info_MIGHTYMAX;
		agoInfo[20] = Info_NISSAN_FONTIER;
		agoInfo[21] = Info_MTLB;
		agoInfo[22] = Info_RG31;
		agoInfo[23] = Info_SA_6_GAINFUL;
		agoInfo[24] = Info_SA_8_GECKO;
		agoInfo[25] = Info_SPZ_PUMA;
		agoInfo[26] = Info_T80;
		agoInfo[27] = Info_T90;		
		agoInfo[28] = Info_TOYOTA_BJ45;
		agoInfo[29] = Info_TOYOTA_BJ45_106;		
	}
}
