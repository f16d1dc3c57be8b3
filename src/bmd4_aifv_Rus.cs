/*
 * Makes the Bmd4_aifv_Rus object the only visible one out of thirty vehicle GameObjects set in the
 * Inspector. Start hides all thirty once when the component starts. OnClick enables Bmd4_aifv_Rus
 * first and then disables the other twenty-nine. SetActiveRecursively applies each state to an
 * object and all of its children.
 */
using UnityEngine;

public class bmd4_aifv_Rus : MonoBehaviour { 

	/// <summary>
	/// Runs once at startup and hides every vehicle, this script's own included. A field left
	/// unassigned throws at its line, and the entries after it keep their scene state.
	/// </summary>
	void Start () {
	
		this.Bmd4_aifv_Rus.SetActiveRecursively(false);
		this.bmp1_ru.SetActiveRecursively(false);
		this.bmp3_rus.SetActiveRecursively(false);
		this.bremk_arv_ru.SetActiveRecursively(false);
		this.bv_206.SetActiveRecursively(false);
		this.Caiman_Up_Armor.SetActiveRecursively(false);
		this.CV90635mk3.SetActiveRecursively(false);
		this.fastback_4door_hummer.SetActiveRecursively(false);
		this.fennekmrat.SetActiveRecursively(false);
		this.m1a2_abram_army.SetActiveRecursively(false);
		this.m2a2ods_bradly_army.SetActiveRecursively(false);
		this.m109a6_paladin.SetActiveRecursively(false);
		this.m113a3_us.SetActiveRecursively(false);
		this.m270_mlrs_us.SetActiveRecursively(false);
		this.m1126_stryker.SetActiveRecursively(false);
		this.MATV.SetActiveRecursively(false);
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
		
		print("Start Called");
	}
 
    
    /// <summary>
    /// The capital B is required, because C# does not allow a member to reuse its enclosing type's
    /// name, bmd4_aifv_Rus; renaming the field to match the class would not compile.
    /// </summary>
    public GameObject Bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;
	public GameObject Caiman_Up_Armor;
	public GameObject  CV90635mk3;
	public GameObject fastback_4door_hummer;
	public GameObject fennekmrat;
	public GameObject m1a2_abram_army;
	public GameObject  m2a2ods_bradly_army;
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
	/// <summary>
	/// Runs only when another component sends an OnClick message to this object. Every click
	/// produces the same state, with this vehicle on and the rest off.
	/// </summary>
	void OnClick () {
		// Here the true call comes first, so any of the twenty-nine false calls after it would
		// hide this object again if its field referenced the same GameObject; for example, bmp1_ru
		// assigned that object would hide it at the very next line.
		this.Bmd4_aifv_Rus.SetActiveRecursively(true);
		this.bmp1_ru.SetActiveRecursively(false);
		this.bmp3_rus.SetActiveRecursively(false);
		this.bremk_arv_ru.SetActiveRecursively(false);
		this.bv_206.SetActiveRecursively(false);
		this.Caiman_Up_Armor.SetActiveRecursively(false);
		this.CV90635mk3.SetActiveRecursively(false);
		this.fastback_4door_hummer.SetActiveRecursively(false);
		this.fennekmrat.SetActiveRecursively(false);
		this.m1a2_abram_army.SetActiveRecursively(false);
		this.m2a2ods_bradly_army.SetActiveRecursively(false);
		this.m109a6_paladin.SetActiveRecursively(false);
		this.m113a3_us.SetActiveRecursively(false);
		this.m270_mlrs_us.SetActiveRecursively(false);
		this.m1126_stryker.SetActiveRecursively(false);
		this.MATV.SetActiveRecursively(false);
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
