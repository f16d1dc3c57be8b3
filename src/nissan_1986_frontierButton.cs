/*
 * Runs a click-to-show selector whose target is the field nissan_1986_frontier. Start deactivates
 * all thirty assigned objects. OnClick deactivates twenty-nine of them and activates the target,
 * so each click leaves only the target active, provided the thirty references are distinct. The
 * fields are the only shared state, and Update is empty.
 */
using UnityEngine;

public class nissan_1986_frontierButton : MonoBehaviour
{
    /// <summary>
    /// Every field needs an Inspector assignment. An empty slot makes its line throw, and the lines
    /// after it do not run.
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
    /// <summary>
    /// The field names here differ in case from the other selectors (MATV, maxxpro). Unity
    /// serializes by exact name, so assignments do not carry over between these classes.
    /// </summary>
    public GameObject MATV;
    public GameObject maxxpro;
    public GameObject mazda_1986_b2000;
    public GameObject mitsubishi_1990_mightymax;
    public GameObject mitsubishi_1990_mightymax_iraq;
    /// <summary>
    /// The class name carries a Button suffix, so this field can keep the plain name without
    /// clashing with its enclosing type.
    /// </summary>
    public GameObject nissan_1986_frontier;
    /// <summary>
    /// This field, rg31MKV and sa6_gainful_inch share their names with classes. Inside this class
    /// each name resolves to the field, so the calls act on the assigned GameObject.
    /// </summary>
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

    private void Start()
    {
        // Deactivating recursively also clears the active flag on every child.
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
        rg31MKV.SetActiveRecursively(false);
        sa6_gainful_inch.SetActiveRecursively(false);
        sa8_gecko.SetActiveRecursively(false);
        spz_puma.SetActiveRecursively(false);
        t80um_rus.SetActiveRecursively(false);
        t90_mbt.SetActiveRecursively(false);
        toyota_bj45_12.SetActiveRecursively(false);
        Toyota_bj45_106.SetActiveRecursively(false);
        // Reached only if none of the thirty calls above threw.
        print("Start Called");
    }
    /// <summary>
    /// OnClick is private and has no caller in this class, so it only runs through name-based
    /// message dispatch.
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
        // This true call also activates every child of nissan_1986_frontier, including any child
        // meant to stay hidden. Nine false calls follow it, so a duplicate reference among those
        // fields would end with the object hidden.
        nissan_1986_frontier.SetActiveRecursively(true);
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
    private void Update()
    {

    }
}
