/*
 * Keeps thirty scene objects so that at most one is shown. Start hides every one of them when the
 * component starts. OnClick hides them again and turns on only the object held in M270_mlrs_us.
 * Both methods use the same thirty fields, which are set in the Inspector and never reassigned by
 * the code.
 */
using UnityEngine;

public class m270_mlrs_us : MonoBehaviour {

	/// <summary>
	/// Each of the thirty fields must be assigned in the Inspector. An empty one throws when its
	/// line in Start or OnClick is reached, and the lines after it in that method do not run.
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
	    // Deactivates this object and all of its children, so none of the thirty objects start
	    // visible, whatever their saved state in the scene. Start runs once, before the first
	    // Update.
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
        // Logs a fixed message to the console each time Start runs, which shows that the hiding
        // pass has finished.
        print("Start Called");
	}

    /// <summary>
    /// Sets all thirty objects inactive except M270_mlrs_us, which is activated. The result does
    /// not depend on which object was showing before the click.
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
        // Each object is set only once, so line order matters only if two fields hold the same
        // object or one is a child of another. A later false call on that object, such as the one
        // on the next line, would hide M270_mlrs_us again.
        M270_mlrs_us.SetActiveRecursively(true);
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
