/*
 * Sets up an identification round: it fills a table of thirty button looks, spawns randomly chosen
 * target prefabs at fixed locations, and dresses the answer buttons with one correct look and
 * distinct random distractors. Start fills the table first, then spawns the targets, each tagged
 * with the position of its location. SetCorrectAnswer stores the table index of the right answer.
 * RandomizeButtons must come after it: it puts that entry on one random button and fills the
 * others from a freshly drawn list of distinct indices that leaves out the answer.
 */
using UnityEngine;
using System.Collections;


public class LevelRandomizer : MonoBehaviour 
{
	/// <summary>
	/// Filled in array order. The loop in RandomizeButtons reads lstNumbers by the same position,
	/// so at most eight buttons can be filled, and the correct look only lands on positions 0 to 5.
	/// </summary>
	public UIImageButton[] buttons;
	
	/// <summary>
	/// Indexed by random numbers from 0 to 28 in PopulateTargets, so it needs at least 29 prefabs,
	/// each with a TargetID component.
	/// </summary>
	public GameObject[] goTargetPrefabs;
	/// <summary>
	/// One target is spawned per entry. There can be at most ten entries, the number of target
	/// indices drawn.
	/// </summary>
	public GameObject[] goTargetLocations;
	
	/// <summary>
	/// Filled by SetUpButtonArray so that each slot index equals the stored buttonID; a table index
	/// and a button ID can be used interchangeably.
	/// </summary>
	ButtonInfo[] buttonsInfo = new ButtonInfo[30];

	/// <summary>
	/// Boxed ints in an ArrayList compare by value in Contains, so the draw loops catch duplicates.
	/// </summary>
	ArrayList lstNumbers = new ArrayList();
	ArrayList lstTargetNumbers = new ArrayList();
	
	/// <summary>
	/// Stays -1 until SetCorrectAnswer runs. RandomizeButtons indexes buttonsInfo with it, so it
	/// must first be set to a value from 0 to 29.
	/// </summary>
	int iCorrectAnswer = -1;
	// Use this for initialization
	void Start () 
	{
		SetUpButtonArray();
		SetUpTargetArray();
		PopulateTargets();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	public void SetCorrectAnswer( int aiCorrectAnswer )
	{
		iCorrectAnswer = aiCorrectAnswer;
		
		print( "Correct answer = " + iCorrectAnswer );
	}
	
	/// <summary>
	/// Draws until eight distinct values are collected. The int form of Random.Range excludes its
	/// upper bound, so values run from 0 to 26. Draws equal to the correct answer are thrown away,
	/// so the answer can never show twice. Example: with answer 5, a draw of 5, or of any value
	/// already held, is discarded and the loop draws again.
	/// </summary>
	void CreateRandomButtonNumbers()
	{
		int vRand;
		int iIndex = 0;
		lstNumbers.Clear();
		
		do
		{
			vRand = Random.Range( 0, 27 );
			
			if(!lstNumbers.Contains( vRand ) && vRand != iCorrectAnswer)
			{
				lstNumbers.Add( vRand );
				iIndex ++;
			}
		}while(iIndex < 8);
	}
	
	/// <summary>
	/// Uses the same rejection loop to draw ten distinct prefab indices from 0 to 28. There are 29
	/// possible values, so the loop always finds ten.
	/// </summary>
	void CreateRandomTargetNumbers()
	{
		int vRand;
		int iIndex = 0;
		lstTargetNumbers.Clear();
		
		do
		{
			vRand = Random.Range( 0, 29 );
			
			if(!lstTargetNumbers.Contains( vRand ) )
			{
				lstTargetNumbers.Add( vRand );
				iIndex ++;
			}
		}while(iIndex < 10);
	}
	
	/// <summary>
	/// The int form excludes the upper bound, so the answer goes on button 0 to 5.
	/// </summary>
	int PickRandomCorrectButton()
	{
		return Random.Range( 0, 6 );
	}
	
	/// <summary>
	/// Distractors are redrawn on every call. The loop position picks both the button and the
	/// lstNumbers entry, and the entry at the correct button's position goes unused. Example: with
	/// pick 2, buttons 0, 1, 3 and 4 take lstNumbers[0], [1], [3] and [4].
	/// </summary>
	public void RandomizeButtons()
	{
		CreateRandomButtonNumbers();
		
		int iButtonPick = PickRandomCorrectButton();
		
		int vIndex = 0;
		foreach ( UIImageButton vbButton in buttons )
		{
			if (vIndex == iButtonPick)
			{
				vbButton.normalSprite		= buttonsInfo[ iCorrectAnswer ].normalSprite;
				vbButton.pressedSprite 		= buttonsInfo[ iCorrectAnswer ].pressedSprite;
				vbButton.hoverSprite 		= buttonsInfo[ iCorrectAnswer ].hoverSprite;
				// Each button needs a TargetIDButton component to receive the ID of the entry it
				// shows.
				vbButton.GetComponent<TargetIDButton>().buttonID = buttonsInfo[ iCorrectAnswer ].buttonID;
				vbButton.Refresh();
			}
			else
			{
				int vRandIndex 				= (int)lstNumbers[ vIndex ];
				
				vbButton.normalSprite 		= buttonsInfo[ vRandIndex ].normalSprite;
				vbButton.pressedSprite 		= buttonsInfo[ vRandIndex ].pressedSprite;
				vbButton.hoverSprite 		= buttonsInfo[ vRandIndex ].hoverSprite;
				vbButton.GetComponent<TargetIDButton>().buttonID = buttonsInfo[ vRandIndex ].buttonID;
				vbButton.Refresh();
			}
			vIndex ++;
		}
	}
	
	/// <summary>
	/// Builds the thirty entries. Each one uses the name ending in _DARKGREEN as its normal sprite
	/// and the plain name for both pressed and hover. Its ID must equal the slot it is stored in
	/// below.
	/// </summary>
	public void SetUpButtonArray()
	{
		ButtonInfo btnBMD4 = new ButtonInfo();
		ButtonInfo btnBMP1 = new ButtonInfo();
		ButtonInfo btnBMP3 = new ButtonInfo();
		ButtonInfo btnBREMK = new ButtonInfo();
		ButtonInfo btnBV206 = new ButtonInfo();
		ButtonInfo btnCAIMAN = new ButtonInfo();
		ButtonInfo btnCV9035mk3 = new ButtonInfo();
		ButtonInfo btnHUMMER = new ButtonInfo();
		ButtonInfo btnFENNEK_MRAT = new ButtonInfo();
		ButtonInfo btnABRAMS = new ButtonInfo();
		ButtonInfo btnBRADLEY = new ButtonInfo();
		ButtonInfo btnPALADIN = new ButtonInfo();
		ButtonInfo btnM113A3 = new ButtonInfo();
		ButtonInfo btnM270_MLRS = new ButtonInfo();
		ButtonInfo btnM1126_STRYKER = new ButtonInfo();
		ButtonInfo btnMATV = new ButtonInfo();
		ButtonInfo btnMAXXPRO = new ButtonInfo();
		ButtonInfo btnMAZDA_PICKUP = new ButtonInfo();
		ButtonInfo btnMIGHTYMAX = new ButtonInfo();
		ButtonInfo btnMIGHTYMAX_IRAQ = new ButtonInfo();
		ButtonInfo btn1986_FRONTIER = new ButtonInfo();
		ButtonInfo btnMTLB = new ButtonInfo();
		ButtonInfo btnRG31 = new ButtonInfo();
		ButtonInfo btnSA_6 = new ButtonInfo();
		ButtonInfo btnSA_8_GECKO = new ButtonInfo();
		ButtonInfo btnSPZ_PUMA = new ButtonInfo();
		ButtonInfo btnT80 = new ButtonInfo();
		ButtonInfo btnT90 = new ButtonInfo();
		ButtonInfo btnTOYOTA_BJ45 = new ButtonInfo();
		ButtonInfo btnTOYOTA_BJ45_106 = new ButtonInfo();
		
		btnBMD4.normalSprite = "BMD4_DARKGREEN";
		btnBMD4.pressedSprite = "BMD4";
		btnBMD4.hoverSprite = "BMD4";
		btnBMD4.buttonID = 0;
		
		btnBMP1.normalSprite = "BMP1_DARKGREEN";
		btnBMP1.pressedSprite = "BMP1";
		btnBMP1.hoverSprite = "BMP1";
		btnBMP1.buttonID = 1;
		
		btnBMP3.normalSprite = "BMP3_DARKGREEN";
		btnBMP3.pressedSprite = "BMP3";
		btnBMP3.hoverSprite = "BMP3";
		btnBMP3.buttonID = 2;
		
		btnBREMK.normalSprite = "BREMK_ARV_DARKGREEN";
		btnBREMK.pressedSprite = "BREMK";
		btnBREMK.hoverSprite = "BREMK";
		btnBREMK.buttonID = 3;
		
		btnBV206.normalSprite = "BV206_DARKGREEN";
		btnBV206.pressedSprite = "BV206";
		btnBV206.hoverSprite = "BV206";
		btnBV206.buttonID =4;
		
		btnCAIMAN.normalSprite = "CAIMAN_DARKGREEN";
		btnCAIMAN.pressedSprite = "CAIMAN";
		btnCAIMAN.hoverSprite = "CAIMAN";
		btnCAIMAN.buttonID = 5;
		
		btnCV9035mk3.normalSprite = "CV9035mk3_Darkgreen";
		btnCV9035mk3.pressedSprite = "CV9035mk3";
		btnCV9035mk3.hoverSprite = "CV9035mk3";
		btnCV9035mk3.buttonID = 6;
		
		btnHUMMER.normalSprite = "HUMMER_DARKGREEN";
		btnHUMMER.pressedSprite = "HUMMER";
		btnHUMMER.hoverSprite = "HUMMER";
		btnHUMMER.buttonID = 7;
		
		btnFENNEK_MRAT.normalSprite = "FENNEK_MRAT_DARKGREEN";
		btnFENNEK_MRAT.pressedSprite = "FENNEK_MRAT";
		btnFENNEK_MRAT.hoverSprite = "FENNEK_MRAT";
		btnFENNEK_MRAT.buttonID = 8;
		
		btnABRAMS.normalSprite = "ABRAMS_DARKGREEN";
		btnABRAMS.pressedSprite = "Abrams";
		btnABRAMS.hoverSprite = "Abrams";
		btnABRAMS.buttonID = 9;
		
		btnBRADLEY.normalSprite = "BRADLEY_DARKGREEN";
		btnBRADLEY.pressedSprite = "BRADLEY";
		btnBRADLEY.hoverSprite = "BRADLEY";
		btnBRADLEY.buttonID = 10;
		
		btnPALADIN.normalSprite = "PALADIN_DARKGREEN";
		btnPALADIN.pressedSprite = "PALADIN";
		btnPALADIN.hoverSprite = "PALADIN";
		btnPALADIN.buttonID = 11;
		
		btnM113A3.normalSprite = "M113A3_DARKGREEN";
		btnM113A3.pressedSprite = "M113A3";
		btnM113A3.hoverSprite = "M113A3";
		btnM113A3.buttonID = 12;
		
		btnM270_MLRS.normalSprite = "M270_MLRS_DARKGREEN";
		btnM270_MLRS.pressedSprite = "M270_MLRS";
		btnM270_MLRS.hoverSprite = "M270_MLRS";
		btnM270_MLRS.buttonID = 13;
		
		btnM1126_STRYKER.normalSprite = "M1126_STRYKER_DARKGREEN";
		btnM1126_STRYKER.pressedSprite = "M1126_STRYKER";
		btnM1126_STRYKER.hoverSprite = "M1126_STRYKER";
		btnM1126_STRYKER.buttonID = 14;
		
		btnMATV.normalSprite = "MATV_DARKGREEN";
		btnMATV.pressedSprite = "MATV";
		btnMATV.hoverSprite = "MATV";
		btnMATV.buttonID = 15;
		
		btnMAXXPRO.normalSprite = "MAXXPRO_DARKGREEN";
		btnMAXXPRO.pressedSprite = "MAXXPRO";
		btnMAXXPRO.hoverSprite = "MAXXPRO";
		btnMAXXPRO.buttonID = 16;
		
		btnMAZDA_PICKUP.normalSprite = "MAZDA_PICKUP_DARKGREEN";
		btnMAZDA_PICKUP.pressedSprite = "MAZDA_PICKUP";
		btnMAZDA_PICKUP.hoverSprite = "MAZDA_PICKUP";
		btnMAZDA_PICKUP.buttonID = 17;
		
		btnMIGHTYMAX.normalSprite = "MIGHTYMAX_DARKGREEN";
		btnMIGHTYMAX.pressedSprite = "MIGHTYMAX";
		btnMIGHTYMAX.hoverSprite = "MIGHTYMAX";
		btnMIGHTYMAX.buttonID = 18;
		
		btnMIGHTYMAX_IRAQ.normalSprite = "MIGHTYMAX_IRAQ_DARKGREEN";
		btnMIGHTYMAX_IRAQ.pressedSprite = "MIGHTYMAX_IRAQ";
		btnMIGHTYMAX_IRAQ.hoverSprite = "MIGHTYMAX_IRAQ";
		btnMIGHTYMAX_IRAQ.buttonID = 19;
		
		btn1986_FRONTIER.normalSprite = "1986_FRONTIER_DARKGREEN";
		btn1986_FRONTIER.pressedSprite = "1986_FRONTIER";
		btn1986_FRONTIER.hoverSprite = "1986_FRONTIER";
		btn1986_FRONTIER.buttonID = 20;
		
		btnMTLB.normalSprite = "MTLB_DARKGREEN";
		btnMTLB.pressedSprite = "MTLB";
		btnMTLB.hoverSprite = "MTLB";
		btnMTLB.buttonID = 21;
		
		btnRG31.normalSprite = "RG31_DARKGREEN";
		btnRG31.pressedSprite = "RG31";
		btnRG31.hoverSprite = "RG31";
		btnRG31.buttonID = 22;
		
		btnSA_6.normalSprite = "SA-6_DARKGREEN";
		btnSA_6.pressedSprite = "SA-6";
		btnSA_6.hoverSprite = "SA-6";
		btnSA_6.buttonID = 23;
		
		btnSA_8_GECKO.normalSprite = "SA-8_GECKO_DARKGREEN";
		btnSA_8_GECKO.pressedSprite = "SA-8_GECKO";
		btnSA_8_GECKO.hoverSprite = "SA-8_GECKO";
		btnSA_8_GECKO.buttonID = 24;
		
		btnSPZ_PUMA.normalSprite = "SPZ_PUMA_DARKGREEN";
		btnSPZ_PUMA.pressedSprite = "SPZ_PUMA";
		btnSPZ_PUMA.hoverSprite = "SPZ_PUMA";
		btnSPZ_PUMA.buttonID = 25;
		
		btnT80.normalSprite = "T80_DARKGREEN";
		btnT80.pressedSprite = "T80";
		btnT80.hoverSprite = "T80";
		btnT80.buttonID = 26;
		
		btnT90.normalSprite = "T90_DARKGREEN";
		btnT90.pressedSprite ="T90";
		btnT90.hoverSprite ="T90";
		btnT90.buttonID = 27;
		
		btnTOYOTA_BJ45.normalSprite = "TOYOTA_BJ45_DARKGREEN";
		btnTOYOTA_BJ45.pressedSprite = "TOYOTA_BJ45";
		btnTOYOTA_BJ45.hoverSprite = "TOYOTA_BJ45";
		btnTOYOTA_BJ45.buttonID = 28;
		
		btnTOYOTA_BJ45_106.normalSprite = "TOYOTA_BJ45_106_DARKGREEN";
		btnTOYOTA_BJ45_106.pressedSprite = "TOYOTA_BJ45_106";
		btnTOYOTA_BJ45_106.hoverSprite = "TOYOTA_BJ45_106";
		btnTOYOTA_BJ45_106.buttonID = 29;
		
		// Slot index must stay equal to buttonID, because RandomizeButtons indexes this array
		// directly with the answer and the distractor numbers.
		buttonsInfo[0] = btnBMD4;
		buttonsInfo[1] = btnBMP1;
		buttonsInfo[2] = btnBMP3;
		buttonsInfo[3] = btnBREMK;
		buttonsInfo[4] = btnBV206;
		buttonsInfo[5] = btnCAIMAN;
		buttonsInfo[6] = btnCV9035mk3;
		buttonsInfo[7] = btnHUMMER;
		buttonsInfo[8] = btnFENNEK_MRAT;
		buttonsInfo[9] = btnABRAMS;
		buttonsInfo[10] = btnBRADLEY;
		buttonsInfo[11] = btnPALADIN;
		buttonsInfo[12] = btnM113A3;
		buttonsInfo[13] = btnM270_MLRS;
		buttonsInfo[14] = btnM1126_STRYKER;
		buttonsInfo[15] = btnMATV;
		buttonsInfo[16] = btnMAXXPRO;
		buttonsInfo[17] = btnMAZDA_PICKUP;
		buttonsInfo[18] = btnMIGHTYMAX;
		buttonsInfo[19] = btnMIGHTYMAX_IRAQ;
		buttonsInfo[20] = btn1986_FRONTIER;
		buttonsInfo[21] = btnMTLB;
		buttonsInfo[22] = btnRG31;
		buttonsInfo[23] = btnSA_6;
		buttonsInfo[24] = btnSA_8_GECKO;
		buttonsInfo[25] = btnSPZ_PUMA;
		buttonsInfo[26] = btnT80;
		buttonsInfo[27] = btnT90;
		buttonsInfo[28] = btnTOYOTA_BJ45;
		buttonsInfo[29] = btnTOYOTA_BJ45_106;
		
	}
	
	void SetUpTargetArray()
	{
		
	}
	
	/// <summary>
	/// Walks the locations in order and spawns the prefab chosen by the random index at the same
	/// position. targetIndex receives the location's position, so spawned targets are numbered from
	/// 0 to the location count minus one.
	/// </summary>
	void PopulateTargets()
	{
		CreateRandomTargetNumbers();
		
		int vIndex = 0;
		foreach ( GameObject goTargetPosition in goTargetLocations )
		{
			Transform tpParent = goTargetPosition.transform.parent;
			GameObject goTarget = Instantiate
				(
					goTargetPrefabs[ (int)lstTargetNumbers[ vIndex ] ] ,
					goTargetPosition.transform.position ,
					goTargetPosition.transform.rotation
				) as GameObject;
			goTarget.GetComponent<TargetID>().targetIndex = vIndex;
			// The target is parented to the location's parent, not to the location. It keeps the
			// world position and rotation it got from Instantiate.
			goTarget.transform.parent = tpParent;
			
			vIndex ++;
		}
	}
}

/// <summary>
/// Holds one button look: three sprite names and the ID passed on to the button's TargetIDButton.
/// </summary>
public class ButtonInfo
{
	string _pressedSprite;
	string _normalSprite;
	string _hoverSprite;
	int _buttonID;
	
	public string pressedSprite{ get{ return _pressedSprite; } set { _pressedSprite = value; } }
	public string normalSprite{ get{ return _normalSprite; } set { _normalSprite = value; } }
	public string hoverSprite{ get{ return _hoverSprite; } set { _hoverSprite = value; } }
	public int buttonID{ get{ return _buttonID; } set { _buttonID = value; } }
}
