/*
 * Keeps thirty scene objects so that at most one is shown. Start turns all of them off when the
 * component starts. OnClick turns them off again and shows only the object held in
 * Mitsubishi_1990_mightymax. The same thirty Inspector-assigned fields serve both methods, and
 * neither method reassigns them.
 */
using UnityEngine;

public class mitsubishi_1990_mightymax : MonoBehaviour {
	/// <summary>
	/// Each reference has to be assigned in the Inspector. A null one stops Start or OnClick with
	/// an exception at that line, so later objects keep their state.
	/// </summary>
	public GameObject bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;
	public GameObject Caiman_Up_Armor;
	public GameObject CV90635mk3;
	public GameObject Fastback_4door_hummer;
	public GameObject Fennekmrat;
	public GameObject m1a2_abram_army;
	public GameObject M2a2ods_bradly_army;
	public GameObject M109a6_paladin;
	public GameObject M113a3_us;
	public GameObject M270_mlrs_us;
	public GameObject M1126_stryker;
	public GameObject matv;
	public GameObject Maxxpro;
	public GameObject Mazda_1986_b2000;
	public GameObject Mitsubishi_1990_mightymax;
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
	    // Deactivates the object and all its children. Start runs once, before the first Update,
	    // so the thirty objects are hidden from the first frame.
	    bmd4_aifv_Rus.SetActiveRecursively(false);		
        bmp1_ru.SetActiveRecursively(false);
		bmp3_rus.SetActiveRecursively(false);
		bremk_arv_ru.SetActiveRecursively(false);
		bv_206.SetActiveRecursively(false);
		Caiman_Up_Armor.SetActiveRecursively(false);
		CV90635mk3.SetActiveRecursively(false);	
		Fastback_4door_hummer.SetActiveRecursively(false);
		Fennekmrat.SetActiveRecursively(false);
		m1a2_abram_army.SetActiveRecursively(false);
		M2a2ods_bradly_army.SetActiveRecursively(false);
		M109a6_paladin.SetActiveRecursively(false);
		M113a3_us.SetActiveRecursively(false);
		M270_mlrs_us.SetActiveRecursively(false);
		M1126_stryker.SetActiveRecursively(false);
		matv.SetActiveRecursively(false);
		Maxxpro.SetActiveRecursively(false);
		Mazda_1986_b2000.SetActiveRecursively(false);
		Mitsubishi_1990_mightymax.SetActiveRecursively(false);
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
        // Prints a fixed message to the console after the thirty objects are hidden.
        print("Start Called");
	}

    /// <summary>
    /// Hides every referenced object and shows Mitsubishi_1990_mightymax. The end state does not
    /// depend on what was visible before the click.
    /// </summary>
    void OnClick ()
    {
        bmd4_aifv_Rus.SetActiveRecursively(false);
        bmp1_ru.SetActiveRecursively(false);
        bmp3_rus.SetActiveRecursively(false);
        bremk_arv_ru.SetActiveRecursively(false);
        bv_206.SetActiveRecursively(false);
        Caiman_Up_Armor.SetActiveRecursively(false);
        CV90635mk3.SetActiveRecursively(false);
        Fastback_4door_hummer.SetActiveRecursively(false);
        Fennekmrat.SetActiveRecursively(false);
        m1a2_abram_army.SetActiveRecursively(false);
        M2a2ods_bradly_army.SetActiveRecursively(false);
        M109a6_paladin.SetActiveRecursively(false);
        M113a3_us.SetActiveRecursively(false);
        M270_mlrs_us.SetActiveRecursively(false);
        M1126_stryker.SetActiveRecursively(false);
        matv.SetActiveRecursively(false);
        Maxxpro.SetActiveRecursively(false);
        Mazda_1986_b2000.SetActiveRecursively(false);
        // The only object set to true in OnClick. Another field holding this same object or one of
        // its parents would override it with a false call.
        Mitsubishi_1990_mightymax.SetActiveRecursively(true);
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
