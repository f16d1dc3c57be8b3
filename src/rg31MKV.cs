/*
 * Uses thirty Inspector-assigned GameObjects as a set where only one is active after a click.
 * Start turns them all off at scene start. OnClick turns them all off again, except Rg31MKV, which
 * it turns on. The method rewrites every state rather than tracking which object is current, so
 * repeated clicks keep the same result.
 */
using UnityEngine;

public class rg31MKV : MonoBehaviour
{
    /// <summary>
    /// Unassigned slots make their line throw and skip the remaining lines of that method.
    /// </summary>
    public GameObject bmd4_aifv_Rus;
    public GameObject bmp1_ru;
    public GameObject bmp3_rus;
    public GameObject bremk_arv_ru;
    public GameObject bv_206;
    public GameObject Caiman_Up_Armor;
    public GameObject CV90635mk3;
    public GameObject fastback_4door_hummer;
    public GameObject fennekmrat;
    public GameObject m1a2_abram_army;
    public GameObject m2a2ods_bradly_army;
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
    /// <summary>
    /// This field name matches the mtlb_zu_23 class, but the simple name binds to the field here.
    /// </summary>
    public GameObject mtlb_zu_23;
    /// <summary>
    /// The capital R avoids a member named like the enclosing rg31MKV type, which C# rejects.
    /// Renaming the field also drops its Inspector link.
    /// </summary>
    public GameObject Rg31MKV;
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
        // Recursively deactivates the object and all of its children.
        bmd4_aifv_Rus.SetActiveRecursively(false);
        bmp1_ru.SetActiveRecursively(false);
        bmp3_rus.SetActiveRecursively(false);
        bremk_arv_ru.SetActiveRecursively(false);
        bv_206.SetActiveRecursively(false);
        Caiman_Up_Armor.SetActiveRecursively(false);
        CV90635mk3.SetActiveRecursively(false);
        fastback_4door_hummer.SetActiveRecursively(false);
        fennekmrat.SetActiveRecursively(false);
        m1a2_abram_army.SetActiveRecursively(false);
        m2a2ods_bradly_army.SetActiveRecursively(false);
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
        Rg31MKV.SetActiveRecursively(false);
        sa6_gainful_inch.SetActiveRecursively(false);
        sa8_gecko.SetActiveRecursively(false);
        spz_puma.SetActiveRecursively(false);
        t80um_rus.SetActiveRecursively(false);
        t90_mbt.SetActiveRecursively(false);
        toyota_bj45_12.SetActiveRecursively(false);
        Toyota_bj45_106.SetActiveRecursively(false);
        // Reaching this line means all thirty objects were found and turned off.
        print("Start Called");
    }
    /// <summary>
    /// OnClick is private, so other classes cannot call it directly. Of its thirty calls,
    /// twenty-nine hide and one shows.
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
        fastback_4door_hummer.SetActiveRecursively(false);
        fennekmrat.SetActiveRecursively(false);
        m1a2_abram_army.SetActiveRecursively(false);
        m2a2ods_bradly_army.SetActiveRecursively(false);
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
        // This call activates Rg31MKV and every one of its children. Any later false call on a
        // field that points at the same object would undo this.
        Rg31MKV.SetActiveRecursively(true);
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
