/*
 * Keeps thirty scene objects so that at most one is shown. Start deactivates all of them at
 * startup. OnClick deactivates them again and activates only the object held in Mazda_1986_b2000.
 * Both methods work from the same thirty Inspector-assigned fields, and neither method writes to
 * them.
 */
using UnityEngine;

public class mazda_1986_b2000 : MonoBehaviour {
	/// <summary>
	/// All thirty fields must be set in the Inspector. A null one throws at its line, and the lines
	/// that follow in Start or OnClick are skipped.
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
	    // Switches the object and its whole child hierarchy off, so nothing from the thirty is
	    // shown when Start completes.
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
        // Logs a fixed message to the console each time Start runs.
        print("Start Called");
	}

    /// <summary>
    /// Deactivates the twenty-nine other objects and activates Mazda_1986_b2000. Whatever was
    /// showing before, only that object is left active, provided the fields hold distinct,
    /// unrelated objects.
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
        // This is the single true call in OnClick. If a later field, such as
        // mitsubishi_1990_mightymax on the next line, held the same object, its false call would
        // switch it back off.
        Mazda_1986_b2000.SetActiveRecursively(true);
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
