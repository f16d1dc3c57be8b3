/*
 * Draws an immediate-mode vehicle browser with three parts: an exit button, a title for the
 * selected vehicle, and a horizontally scrolling strip of twelve toggles. At most one toggle stays
 * on, and only its model is active. Start finds the twelve models by name, fills the index-aligned
 * allModels and allSkins arrays, and hides every model. After that, OnGUI redraws and reads the
 * toggles on every GUI event, and SetmeOnly enforces the single selection. buttonPressed and
 * previousButton carry the selection from one call to the next.
 */
using UnityEngine;


public class GUIsound : MonoBehaviour {
 	
	public GameObject aav71a1;
	public GameObject bv206;
	public GameObject RG33;
	public GameObject M_ATV;
	public GameObject Caiman;
	public GameObject KTO_Rosamak;
	public GameObject LAV25;
	public GameObject m1a2_abram_army;
	public GameObject m2bradly;
	public GameObject m109a6_paladin;
	public GameObject m113a3;
	public GameObject m1126_stryker;
	
	/// <summary>
	/// 0 means nothing has been chosen; otherwise it holds the 1-based index of the last pressed
	/// toggle, which the label switch reads.
	/// </summary>
	private int buttonSelected;
	
	private string[] buttonNames = new string[12];
	private int numButtons = 12; 
	private bool[] buttonPressed = new bool[12];
	
	/// <summary>
	/// Index of the model that SetmeOnly last activated; -1 until the first choice.
	/// </summary>
	private int previousButton = -1;
	
	public float hSbarValue;
	
	private int leftOffset = 25;
	public int buttonOffset;
	private int buttonAreaWidth;
	
	public Vector2 scrollPosition = Vector2.zero;
	
	public GUISkin skin1; // aav71a1
	public GUISkin skin2; // bv206
	public GUISkin skin3; // RG33
	public GUISkin skin4; // M_ATV
	public GUISkin skin5; // Caiman
	public GUISkin skin6; // KTO_Rosamak
	public GUISkin skin7; // LAV25
	public GUISkin skin8; // m1a2_abram_army
	public GUISkin skin9; // m2bradly
	public GUISkin skin10; // m109a6_paladin
	public GUISkin skin11; // m113a3
	public GUISkin skin12; // m1126_stryker
	
	public GUISkin skin13;
	public GUISkin skin14;
	public GUISkin skin15;
	public GUISkin skin16;
	public GUISkin skin17;
	public GUISkin skin18;
	public GUISkin skin19;
	public GUISkin skin20;
	public GUISkin skin21;
	public GUISkin skin22;
	public GUISkin skin23;
	public GUISkin skin24;
	public GUISkin skin25;
	public GUISkin skin26;
	public GUISkin skin27;
	public GUISkin skin28;
	public GUISkin skin29;
	public GUISkin skin30;

	private GUISkin[] allSkins = new GUISkin[12];
	private GameObject[] allModels = new GameObject[12];

	// Use this for initialization
	void Start () 
	{
		// GameObject.Find overwrites any Inspector value and returns only active objects. Each
		// model must therefore be active and named exactly this way at scene start; a missing one
		// stays null, and the hide loop below throws.
		aav71a1 = GameObject.Find("aav71a1");
		bv206 	= GameObject.Find("bv206");
		RG33 	= GameObject.Find("RG33");
		M_ATV 	= GameObject.Find("M_ATV");
		Caiman  = GameObject.Find("Caiman");
		KTO_Rosamak = GameObject.Find("KTO_Rosamak");
		LAV25 	= GameObject.Find("LAV25");
		m1a2_abram_army		 = GameObject.Find("m1a2_abram_army");
		m2bradly 			 = GameObject.Find("m2bradly");
		m109a6_paladin  	 = GameObject.Find("m109a6_paladin");
		m113a3 				 = GameObject.Find("m113a3");
		m1126_stryker  		 = GameObject.Find("m1126_stryker");
		
		buttonSelected = 0;
		buttonOffset = 220;
		// Content width of the scroll view. The twelve toggles end at 25 + 11 * 185 + 175 = 2235
		// pixels.
		buttonAreaWidth = 5985;
		
		// Must run before the loop, which reads allModels.
		SetUpArrays();
		for(int i=0; i < numButtons; i++){
			buttonPressed[i] = false;
			allModels[i].SetActiveRecursively(false);
		}
		
	}
	
	void OnGUI()
	{
		GUI.skin = skin1;
		if (GUI.Button (new Rect (Screen.width - 190, 20,150,70), "EXIT")){
						Application.LoadLevel("Main Menu");
		}
		
		// This is computed before the toggles are drawn in the current call, so the label shows
		// the selection from the previous OnGUI pass.
		for(int i =0; i < numButtons; i++){
			if(buttonPressed[i] == true){
				buttonSelected = i + 1;
			}
			
		}
		
		switch(buttonSelected){
		case 0:
			GUI.Label(new Rect((Screen.width/2) - 150, (Screen.height/2)-100, 300, 20), "Select a Vehicle to Study");
			break;
		case 1: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "aav71a1");
			// Only the first vehicle shows extra details, drawn with skin2. skin1 is restored
			// afterwards so the later controls keep the default skin.
			GUI.skin = skin2;
			GUI.Label(new Rect(30, 200, 300, 20), "Country: United States");
			GUI.Label(new Rect(30, 230, 300, 20), "Height: 20 Feet");
			GUI.Label(new Rect(30, 260, 300, 20), "Weight: 10,125 LBS");
			GUI.skin = skin1;
			break;
		case 2:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "bv206");
			break;
		case 3:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "RG33");
			break;
		case 4: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M_ATV");
			break;
		case 5: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "Caiman");
			break;
		case 6:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "KTO Rosamak");	
			break;
		case 7: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "LAV25");
			break;
		case 8:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M1A2 Abrams");
			break;
		case 9: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M2 Bradly");
			break;
		case 10: 
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M109A6 Paladin");
			break;
		case 11:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M113A3");
			break;
		case 12:
			GUI.Label(new Rect((Screen.width/2) - 200, (Screen.height/2)-300, 400, 20), "M1126_stryker");
			break;
		}
		
		Rect areaForScrollBar;
		// In GUI coordinates y grows downward, so this rect covers the bottom 220 pixels, where
		// the toggle strip sits. GetComponent needs a CameraMove on this same object.
		areaForScrollBar = new Rect(-400, Screen.height -220, buttonAreaWidth, 350);  
		
		// Turning off orbiting here stops drags over the strip from also rotating the camera.
		if(areaForScrollBar.Contains(Event.current.mousePosition) == true){
			GetComponent<CameraMove>().enabled = false;
		}else{
			GetComponent<CameraMove>().enabled = true;
		}
		
		leftOffset = 25;
		
		
		scrollPosition = GUI.BeginScrollView(new Rect(10, Screen.height - 261, Screen.width - 20, 250), scrollPosition, new Rect(10, Screen.height - 251, buttonAreaWidth, 0));
		
		for(int i = 0; i < numButtons; i++){
			// Toggle i is placed at x = 25 + 185 * i and styled with the toggle style of
			// allSkins[i].
			buttonPressed[i] = GUI.Toggle(new Rect(leftOffset, Screen.height - buttonOffset, 175, 140), buttonPressed[i], buttonNames[i], allSkins[i].toggle);
			
			// Because previousButton is matched as well, the current choice stays on even when its
			// toggle reads false. Clicking the selected toggle flips it to false, but the index
			// still matches and SetmeOnly turns it back on, so a choice cannot be cleared.
			// Clicking a different toggle j calls SetmeOnly(j), which moves previousButton to j
			// and clears every later index.
			if(buttonPressed[i] || (i == previousButton)){
				SetmeOnly(i);
				
			}	
							
			leftOffset += 185;
		}
		
		
		GUI.EndScrollView();
		
		
	}
	
	/// <summary>
	/// Makes i the only pressed toggle and the only active model, and records it in previousButton
	/// so the next OnGUI pass keeps it selected.
	/// </summary>
	void SetmeOnly(int i){
		
		for(int j = 0; j <  numButtons; j ++){
			
			if(j == i){
				
				buttonPressed[j] = true;
				allModels[j].SetActiveRecursively(true);
			
				
				previousButton = j;
				
					
			}else{
				
				buttonPressed[j] = false;
				allModels[j].SetActiveRecursively(false);
				
			}
			
		}		
		
	}
	
	/// <summary>
	/// The order here fixes what each index means. Toggle i uses allSkins[i] and shows
	/// allModels[i], and label case i + 1 names the same vehicle.
	/// </summary>
	void SetUpArrays(){
		allSkins[0] = skin1;
		allSkins[1] = skin2;
		allSkins[2] = skin3;
		allSkins[3] = skin4;
		allSkins[4] = skin5;
		allSkins[5] = skin6;
		allSkins[6] = skin7;
		allSkins[7] = skin8;
		allSkins[8] = skin9;
		allSkins[9] = skin10;
		allSkins[10] = skin11;
		allSkins[11] = skin12;
		
		allModels[0] = aav71a1;
		allModels[1] = bv206;
		allModels[2] = RG33;
		allModels[3] = M_ATV;
		allModels[4] = Caiman;
		allModels[5] = KTO_Rosamak;
		allModels[6] = LAV25;
		allModels[7] = m1a2_abram_army;
		allModels[8] = m2bradly;
		allModels[9] = m109a6_paladin;
		allModels[10] = m113a3;
		allModels[11] = m1126_stryker;
		
	}
}
