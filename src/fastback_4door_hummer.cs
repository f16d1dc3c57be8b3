/*
 * Shows the object in Fastback_4door_hummer among the thirty scene objects used by bremk_arv_RU
 * and bv206, and hides the others. Start switches all thirty off with their children before the
 * first Update. OnClick switches them off again and this one on, so a click here undoes whatever
 * an earlier click on the other scripts showed, as long as they point at the same objects.
 */
using UnityEngine;

public class fastback_4door_hummer : MonoBehaviour
{
    /// <summary>
    /// Fastback_4door_hummer starts with a capital F because C# does not let a member share the
    /// name of its class. CV90635MK3 also differs in case from the other scripts' CV90635mk3, so
    /// code naming these fields cannot use one spelling for all three classes.
    /// </summary>
    public GameObject bmd4_aifv_Rus, bmp1_ru, bmp3_rus, bremk_arv_ru, bv_206, Caiman_Up_Armor, CV90635MK3, Fastback_4door_hummer, fennekmrat, m1a2_abram_army, m2a2ods_bradly_army, m109a6_paladin, m113a3_us, m270_mlrs_us, m1126_stryker, MATV, maxxpro, mazda_1986_b2000, mitsubishi_1990_mightymax, mitsubishi_1990_mightymax_iraq, nissan_1986_frontier, mtlb_zu_23, rg31MKV, sa6_gainful_inch, sa8_gecko, spz_puma, t80um_rus, t90_mbt, toyota_bj45_12, Toyota_bj45_106;

    void Start()
    {

        bmd4_aifv_Rus.SetActiveRecursively(false);
        bmp1_ru.SetActiveRecursively(false);
        bmp3_rus.SetActiveRecursively(false);
        bremk_arv_ru.SetActiveRecursively(false);
        bv_206.SetActiveRecursively(false);
       Caiman_Up_Armor.SetActiveRecursively(false);
        CV90635MK3.SetActiveRecursively(false);
        // Hidden at Start like the others. If a field is unassigned, the NullReferenceException
        // stops Start at that field, and the objects listed after it stay active.
        Fastback_4door_hummer.SetActiveRecursively(false);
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
        print("Start Called");
    }

    /// <summary>
    /// Makes the same thirty calls as Start, except for the one true.
    /// </summary>
    void OnClick()
    {
        bmd4_aifv_Rus.SetActiveRecursively(false);
        bmp1_ru.SetActiveRecursively(false);
        bmp3_rus.SetActiveRecursively(false);
        bremk_arv_ru.SetActiveRecursively(false);
        bv_206.SetActiveRecursively(false);
            Caiman_Up_Armor.SetActiveRecursively(false);
        CV90635MK3.SetActiveRecursively(false);
        // This is the eighth of thirty calls. If a later field, say maxxpro, pointed at the same
        // object, its false would hide it again, so each field needs its own object.
        Fastback_4door_hummer.SetActiveRecursively(true);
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
    }
    void Update()
    {
    }
}
