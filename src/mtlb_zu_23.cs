/*
 * Lets one click select Mtlb_zu_23 from a fixed set of thirty Inspector-assigned objects. Start
 * first hides the whole set. Each OnClick then writes the state of all thirty again, so a click
 * leaves only Mtlb_zu_23 active, no matter which object was showing before. If several of these
 * selector components share the same objects, the last click decides which single one stays
 * visible.
 */
using UnityEngine;

public class mtlb_zu_23 : MonoBehaviour
{
    /// <summary>
    /// These references are read only from the Inspector, and a missing one makes its line throw.
    /// This component has its own set of thirty slots, so assignments made on another selector
    /// component are not shared with it.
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
    /// <summary>
    /// The capital M keeps this field's name distinct from the mtlb_zu_23 class, because C# rejects
    /// a member named like its enclosing type.
    /// </summary>
    public GameObject Mtlb_zu_23;
    /// <summary>
    /// Inside this class, the name rg31MKV refers to this field rather than to the rg31MKV class.
    /// </summary>
    public GameObject rg31MKV;
    public GameObject sa6_gainful_inch;
    public GameObject sa8_gecko;
    public GameObject spz_puma;
    public GameObject t80um_rus;
    public GameObject t90_mbt;
    public GameObject toyota_bj45_12;
    public GameObject Toyota_bj45_106;

    // Use this for initialization
    private void Start()
    {
        // SetActiveRecursively(false) also deactivates every child, so hidden objects stay fully
        // off until a click reactivates one.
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
        Mtlb_zu_23.SetActiveRecursively(false);
        rg31MKV.SetActiveRecursively(false);
        sa6_gainful_inch.SetActiveRecursively(false);
        sa8_gecko.SetActiveRecursively(false);
        spz_puma.SetActiveRecursively(false);
        t80um_rus.SetActiveRecursively(false);
        t90_mbt.SetActiveRecursively(false);
        toyota_bj45_12.SetActiveRecursively(false);
        Toyota_bj45_106.SetActiveRecursively(false);
        
        // This line is logged only after all thirty deactivations complete, which confirms that
        // every field was assigned.
        print("Start Called");
    }
    /// <summary>
    /// Both methods run the same thirty-line sequence. This one differs from Start only in the
    /// single true call below.
    /// </summary>
    private void OnClick()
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
        Mitsubishi_1990_mightymax.SetActiveRecursively(false);
        mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
        nissan_1986_frontier.SetActiveRecursively(false);
        // This is the only true call, and it also reactivates all children of Mtlb_zu_23. The
        // eight false calls after it would hide the object again if any of those fields pointed at
        // the same object.
        Mtlb_zu_23.SetActiveRecursively(true);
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
    private void Update()
    {

    }
}
