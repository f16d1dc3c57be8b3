/*
 * Shows one of thirty Inspector-assigned scene objects at a time. Start hides all of them once,
 * and OnClick hides them all again except Mitsubishi_1990_mightymax_iraq, which it shows. The
 * class keeps no other state, so after a click the visible object depends only on the order of the
 * calls in OnClick. Update is empty and does nothing each frame.
 */
using UnityEngine;

public class mitsubishi_1990_mightymax_iraq : MonoBehaviour
{


    /// <summary>
    /// Each field has to be assigned in the Inspector. If one is unassigned, its
    /// SetActiveRecursively call throws, and every call after it in that method is skipped.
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
    /// <summary>
    /// This field is capitalised because C# does not allow a member with the same name as its
    /// enclosing type. Unity stores the Inspector link under the field name, so renaming the field
    /// drops the link.
    /// </summary>
    public GameObject Mitsubishi_1990_mightymax_iraq;
    public GameObject nissan_1986_frontier;
    /// <summary>
    /// This field has the same name as the mtlb_zu_23 class, but inside this class the simple name
    /// binds to the field.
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
        // Passing false turns off the object and each of its children, so none of the thirty
        // objects is visible until a click shows one.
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
        Mitsubishi_1990_mightymax_iraq.SetActiveRecursively(false);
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
        // This line runs only if all thirty calls above succeed.
        print("Start Called");
    }
    /// <summary>
    /// OnClick is private, so other classes cannot call it directly. It makes 29 false calls and 1
    /// true call.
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
        // Passing true also turns on every child of this object, including children meant to stay
        // inactive. If a later field, such as nissan_1986_frontier, pointed at the same object,
        // its false call would run last and hide the object again.
        Mitsubishi_1990_mightymax_iraq.SetActiveRecursively(true);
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
    private void Update()
    {

    }
}
