/*
 * Holds thirty text objects and keeps at most one of them active. Start copies the inspector
 * fields into agoText, so ShowText only works after Start has run. ShowText activates the object
 * at the given index and deactivates all others; TextIDScript reaches it by broadcasting ShowText
 * with its MyID to m_LevelManager.
 */
using UnityEngine;

public class TextIDManager : MonoBehaviour {

	public GameObject Text_BMD4;
	public GameObject Text_BMP1;
	public GameObject Text_BMP3;
	public GameObject Text_BREM_K;
	public GameObject Text_BV206;
	public GameObject Text_CAIMAN_6X6_MRAP;
	public GameObject Text_CV90635_MK3;
	public GameObject Text_FENNEK;
	public GameObject Text_M1A2_ABRAMS;
	public GameObject Text_M2A2_BRADLEY;
	public GameObject Text_M109A6_PALADIN;
	public GameObject Text_M113A3;
	public GameObject Text_M270_MLRS;
	public GameObject Text_M998_HMMWV;
	public GameObject Text_M1126_STRYKER;
	public GameObject Text_MATV;
	public GameObject Text_MAXXPRO;
	public GameObject Text_MAZDA_B2000;
	public GameObject Text_MITSUBISHI;
	public GameObject Text_MIGHTYMAX;
	public GameObject Text_NISSAN_FONTIER;
	public GameObject Text_MTLB;
	public GameObject Text_RG31;
	public GameObject Text_SA_6_GAINFUL;
	public GameObject Text_SA_8_GECKO;
	public GameObject Text_SPZ_PUMA;
	public GameObject Text_T80;
	public GameObject Text_T90;
	public GameObject Text_TOYOTA_BJ45;
	public GameObject Text_TOYOTA_BJ45_106;
	
	/// <summary>
	/// Indexed by text ID 0 to 29, in the order set by InitializeTextArray.
	/// </summary>
	private GameObject[] agoText;
	
	// Use this for initialization
	void Start () {
		InitializeTextArray();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ShowText(int aiTextID)
	{
		// An ID outside 0 to 29 matches nothing, so ShowText(-1) hides all thirty; each slot needs
		// an assigned object because every one is touched.
		for(int liTempCount = 0; liTempCount < 30; liTempCount++)
		{
			if(liTempCount == aiTextID)
			{
				agoText[liTempCount].SetActiveRecursively(true);
			}
			else
			{
				agoText[liTempCount].SetActiveRecursively(false);
			}
		}
	}
	
	void InitializeTextArray()
	{
		agoText = new GameObject[30];
		// This order follows the field declarations; keep it in step with the MyID values that
		// callers send.
		agoText[0] = Text_BMD4;
		agoText[1] = Text_BMP1;
		agoText[2] = Text_BMP3;
		agoText[3] = Text_BREM_K;
		agoText[4] = Text_BV206;
		agoText[5] = Text_CAIMAN_6X6_MRAP;
		agoText[6] = Text_CV90635_MK3;
		agoText[7] = Text_FENNEK;
		agoText[8] = Text_M1A2_ABRAMS;
		agoText[9] = Text_M2A2_BRADLEY;
		agoText[10] = Text_M109A6_PALADIN;
		agoText[11] = Text_M113A3;
		agoText[12] = Text_M270_MLRS;
		agoText[13] = Text_M998_HMMWV;
		agoText[14] = Text_M1126_STRYKER;
		agoText[15] = Text_MATV;
		agoText[16] = Text_MAXXPRO;
		agoText[17] = Text_MAZDA_B2000;
		agoText[18] = Text_MITSUBISHI;
		agoText[19] = Text_MIGHTYMAX;
		agoText[20] = Text_NISSAN_FONTIER;
		agoText[21] = Text_MTLB;
		agoText[22] = Text_RG31;
		agoText[23] = Text_SA_6_GAINFUL;
		agoText[24] = Text_SA_8_GECKO;
		agoText[25] = Text_SPZ_PUMA;
		agoText[26] = Text_T80;
		agoText[27] = Text_T90;
		agoText[28] = Text_TOYOTA_BJ45;
		agoText[29] = Text_TOYOTA_BJ45_106;		
	}
}
