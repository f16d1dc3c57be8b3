/*
 * Makes the matv object the only visible one out of a fixed set of thirty GameObject references
 * assigned in the Inspector. Start hides the whole set once when the component starts. OnClick
 * runs when a click message reaches this component; it hides the set again but turns matv on.
 * Every call uses SetActiveRecursively, so the children of each entry take on the same state as
 * their parent.
 */
using UnityEngine;

public class MATV : MonoBehaviour {

	/// <summary>
	/// Runs once, before this component's first Update, and hides every entry, matv included, so
	/// nothing in the set shows until a click. The calls run in order, so an unassigned field
	/// throws at its line and every entry after it keeps its previous state.
	/// </summary>
	void Start () {
		
		this.bmd4_aifv_Rus.SetActiveRecursively(false);
		this.bmp1_ru.SetActiveRecursively(false);
		this.bmp3_rus.SetActiveRecursively(false);
		this.bremk_arv_ru.SetActiveRecursively(false);
		this.bv_206.SetActiveRecursively(false);
		this.Caiman_Up_Armor.SetActiveRecursively(false);
		this.CV90635mk3.SetActiveRecursively(false);
		this.Fastback_4door_hummer.SetActiveRecursively(false);
		this.Fennekmrat.SetActiveRecursively(false);
		this.m1a2_abram_army.SetActiveRecursively(false);
		this.M2a2ods_bradly_army.SetActiveRecursively(false);
		this.M109a6_paladin.SetActiveRecursively(false);
		this.M113a3_us.SetActiveRecursively(false);
		this.M270_mlrs_us.SetActiveRecursively(false);
		this.M1126_stryker.SetActiveRecursively(false);
		this.matv.SetActiveRecursively(false);
		this.maxxpro.SetActiveRecursively(false);
		this.mazda_1986_b2000.SetActiveRecursively(false);
		this.mitsubishi_1990_mightymax.SetActiveRecursively(false);
		this.mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
		this.nissan_1986_frontier.SetActiveRecursively(false);
		this.mtlb_zu_23.SetActiveRecursively(false);
		this.rg31MKV.SetActiveRecursively(false);
		this.sa6_gainful_inch.SetActiveRecursively(false);
		this.sa8_gecko.SetActiveRecursively(false);
		this.spz_puma.SetActiveRecursively(false);
		this.t80um_rus.SetActiveRecursively(false);
		this.t90_mbt.SetActiveRecursively(false);
		this.toyota_bj45_12.SetActiveRecursively(false);
		this.Toyota_bj45_106.SetActiveRecursively(false);
		
		// Logs a fixed message to the Console once for each instance of this component that
		// starts.
		print("Start Called");
	}
 
    
    /// <summary>
    /// Both Start and OnClick dereference each of these thirty fields, so every one must be
    /// assigned in the Inspector.
    /// </summary>
    public GameObject bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;
	public GameObject Caiman_Up_Armor;
	public GameObject  CV90635mk3;
	public GameObject Fastback_4door_hummer;
	public GameObject Fennekmrat;
	public GameObject m1a2_abram_army;
	public GameObject  M2a2ods_bradly_army;
	public GameObject M109a6_paladin;
	public GameObject  M113a3_us;
	public GameObject M270_mlrs_us;
	public GameObject  M1126_stryker;
	public GameObject matv;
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
    

	
	/// <summary>
	/// OnClick is not a built-in MonoBehaviour message, so this runs only when another component
	/// sends that message to this object. It behaves like a radio button: every entry is forced off
	/// and only matv is turned on, whatever was showing before, so repeated clicks give the same
	/// result.
	/// </summary>
	void OnClick () {
		this.bmd4_aifv_Rus.SetActiveRecursively(false);
		this.bmp1_ru.SetActiveRecursively(false);
		this.bmp3_rus.SetActiveRecursively(false);
		this.bremk_arv_ru.SetActiveRecursively(false);
		this.bv_206.SetActiveRecursively(false);
		this.Caiman_Up_Armor.SetActiveRecursively(false);
		this.CV90635mk3.SetActiveRecursively(false);
		this.Fastback_4door_hummer.SetActiveRecursively(false);
		this.Fennekmrat.SetActiveRecursively(false);
		this.m1a2_abram_army.SetActiveRecursively(false);
		this.M2a2ods_bradly_army.SetActiveRecursively(false);
		this.M109a6_paladin.SetActiveRecursively(false);
		this.M113a3_us.SetActiveRecursively(false);
		this.M270_mlrs_us.SetActiveRecursively(false);
		this.M1126_stryker.SetActiveRecursively(false);
		// This is the only true call in the method. If a later field points at the same object as
		// matv, its false call runs afterward and leaves the object hidden; for example, if
		// maxxpro were assigned the matv object, the next line would hide it again.
		this.matv.SetActiveRecursively(true);
		this.maxxpro.SetActiveRecursively(false);
		this.mazda_1986_b2000.SetActiveRecursively(false);
		this.mitsubishi_1990_mightymax.SetActiveRecursively(false);
		this.mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
		this.nissan_1986_frontier.SetActiveRecursively(false);
		this.mtlb_zu_23.SetActiveRecursively(false);
		this.rg31MKV.SetActiveRecursively(false);
		this.sa6_gainful_inch.SetActiveRecursively(false);
		this.sa8_gecko.SetActiveRecursively(false);
		this.spz_puma.SetActiveRecursively(false);
		this.t80um_rus.SetActiveRecursively(false);
		this.t90_mbt.SetActiveRecursively(false);
		this.toyota_bj45_12.SetActiveRecursively(false);
		this.Toyota_bj45_106.SetActiveRecursively(false);
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
