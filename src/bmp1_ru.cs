/*
 * Keeps thirty vehicle model objects so that one shows at a time. Start hides every one of them
 * and logs Start Called. A click message hides them all again except Bmp1_ru, which it shows along
 * with its children. Each click rewrites all thirty active flags, so the outcome does not depend
 * on what was showing before. bmp3_rus follows the same pattern for Bmp3_rus.
 */
using UnityEngine;
using TouchScript;
using TouchScript.Gestures;



public class bmp1_ru : MonoBehaviour
{
    /// <summary>
    /// Thirty model objects assigned from outside. Every one must be set, because Start and OnClick
    /// call into each one in turn, and an unassigned field throws before the later objects are
    /// reached.
    /// </summary>
    public GameObject bmd4_aifv_Rus, Bmp1_ru, bmp3_rus, bremk_arv_ru, bv_206, Caiman_Up_Armor, CV90635mk3, fastback_4door_hummer, fennekmrat, m1a2_abram_army, m2a2ods_bradly_army, m109a6_paladin, m113a3_us, m270_mlrs_us, m1126_stryker, MATV, maxxpro, mazda_1986_b2000, mitsubishi_1990_mightymax, mitsubishi_1990_mightymax_iraq, nissan_1986_frontier, mtlb_zu_23, rg31MKV, sa6_gainful_inch, sa8_gecko, spz_puma, t80um_rus, t90_mbt, toyota_bj45_12, Toyota_bj45_106;

    void Start()
    {

        // SetActiveRecursively(false) hides each object together with all its children, so none of
        // the thirty shows until a click.
        bmd4_aifv_Rus.SetActiveRecursively(false);
        Bmp1_ru.SetActiveRecursively(false);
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
        // Written to the Unity log once Start has finished hiding the models.
        print("Start Called");
    }

    /// <summary>
    /// Runs on a click message. It repeats the full hide list instead of tracking the previous
    /// model, so it works whichever model was visible.
    /// </summary>
    void OnClick()
    {
        bmd4_aifv_Rus.SetActiveRecursively(false);
        // The single true in the list, so after the click Bmp1_ru and its children are the only
        // ones of the thirty shown.
        Bmp1_ru.SetActiveRecursively(true);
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
    }
    void Update()
    {
    }
}
