/*
 * Keeps thirty scene objects so that at most one is shown. Start hides all of them at startup.
 * OnClick repeats the hiding and then leaves only the object in M2a2ods_bradly_army active. The
 * two methods share the same Inspector-assigned fields, and neither method changes those fields.
 */
using UnityEngine;

public class m2a2ods_bradly_army : MonoBehaviour {
	/// <summary>
	/// The thirty references are filled in the Inspector. A null one makes Start or OnClick throw
	/// at that line, so every object listed after it keeps its previous state.
	/// </summary>
	public GameObject bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;
	public GameObject Caiman_Up_Armor;
	public GameObject CV90635MK3;
	public GameObject Fastback_4door_hummer;
	public GameObject Fennekmrat;
	public GameObject m1a2_abram_army;
	public GameObject M2a2ods_bradly_army;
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
	// Use this for initialization
	void Start () {
	    // The recursive call also switches off the children of each object. That way no part of
	    // any of the thirty stays visible once Start has run.
	    bmd4_aifv_Rus.SetActiveRecursively(false);		
        bmp1_ru.SetActiveRecursively(false);
		bmp3_rus.SetActiveRecursively(false);
		bremk_arv_ru.SetActiveRecursively(false);
		bv_206.SetActiveRecursively(false);
		Caiman_Up_Armor.SetActiveRecursively(false);
		CV90635MK3.SetActiveRecursively(false);	
		Fastback_4door_hummer.SetActiveRecursively(false);
		Fennekmrat.SetActiveRecursively(false);
		m1a2_abram_army.SetActiveRecursively(false);
		M2a2ods_bradly_army.SetActiveRecursively(false);
		m109a6_paladin.SetActiveRecursively(false);
		m113a3_us.SetActiveRecursively(false);
		m270_mlrs_us.SetActiveRecursively(false);
		m1126_stryker.SetActiveRecursively(false);
		MATV.SetActiveRecursively(false);
		maxxpro.SetActiveRecursively(false);
		mazda_1986_b2000.SetActiveRecursively(false);
		mitsubishi_1990_mightymax.SetActiveRecursively(false);
		mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
		nissan_1986_frontier.SetActiveRecursively(false);
		mtlb_zu_23.SetActiveRecursively(false);
		rg31MKV.SetActiveRecursively(false);
		sa6_gainful_inch.SetActiveRecursively(false);
		sa8_gecko.SetActiveRecursively(false);
		spz_puma.SetActiveRecursively(false);
		t80um_rus.SetActiveRecursively(false);
		t90_mbt.SetActiveRecursively(false);
		toyota_bj45_12.SetActiveRecursively(false);
		Toyota_bj45_106.SetActiveRecursively(false);
        // Writes a fixed line to the console after all thirty objects have been hidden.
        print("Start Called");
	}

    /// <summary>
    /// Leaves exactly one object active when the fields hold distinct, unrelated objects. For
    /// example, if bmp1_ru was showing, it is switched off and M2a2ods_bradly_army is switched on.
    /// </summary>
    void OnClick ()
    {
        bmd4_aifv_Rus.SetActiveRecursively(false);
        bmp1_ru.SetActiveRecursively(false);
        bmp3_rus.SetActiveRecursively(false);
        bremk_arv_ru.SetActiveRecursively(false);
        bv_206.SetActiveRecursively(false);
        Caiman_Up_Armor.SetActiveRecursively(false);
        CV90635MK3.SetActiveRecursively(false);
        Fastback_4door_hummer.SetActiveRecursively(false);
        Fennekmrat.SetActiveRecursively(false);
        m1a2_abram_army.SetActiveRecursively(false);
        // The only true call in OnClick. If another field in the list holds this same object, or
        // one of its parents, the false call on that field decides the final state instead.
        M2a2ods_bradly_army.SetActiveRecursively(true);
        m109a6_paladin.SetActiveRecursively(false);
        m113a3_us.SetActiveRecursively(false);
        m270_mlrs_us.SetActiveRecursively(false);
        m1126_stryker.SetActiveRecursively(false);
        MATV.SetActiveRecursively(false);
        maxxpro.SetActiveRecursively(false);
        mazda_1986_b2000.SetActiveRecursively(false);
        mitsubishi_1990_mightymax.SetActiveRecursively(false);
        mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
        nissan_1986_frontier.SetActiveRecursively(false);
        mtlb_zu_23.SetActiveRecursively(false);
        rg31MKV.SetActiveRecursively(false);
        sa6_gainful_inch.SetActiveRecursively(false);
        sa8_gecko.SetActiveRecursively(false);
        spz_puma.SetActiveRecursively(false);
        t80um_rus.SetActiveRecursively(false);
        t90_mbt.SetActiveRecursively(false);
        toyota_bj45_12.SetActiveRecursively(false);
        Toyota_bj45_106.SetActiveRecursively(false);	
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
