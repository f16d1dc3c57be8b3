/*
 * Keeps thirty Inspector-linked objects mutually exclusive on screen: Start switches them all off,
 * and OnClick switches them all off and then switches on T90_mbt. Each method makes thirty
 * SetActiveRecursively calls, in matching field order. The final state after a click depends only
 * on which objects the fields reference, not on what was visible before. The component holds no
 * state besides these references.
 */
using UnityEngine;

public class t90_mbt : MonoBehaviour {
	/// <summary>
	/// Assign all thirty in the Inspector. An empty field throws at its call and leaves the objects
	/// listed after it as they were.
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
	public GameObject mtlb_zu_23;
	public GameObject Rg31MKV;
	public GameObject Sa6_gainful_inch;
	public GameObject Sa8_gecko;
	public GameObject Spz_puma;
	public GameObject T80um_rus;
	public GameObject T90_mbt;
	public GameObject toyota_bj45_12;
	public GameObject Toyota_bj45_106;
	/// <summary>
	/// Called once by Unity before the first Update. Children of each object are hidden along with
	/// it.
	/// </summary>
	void Start () {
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
		Sa6_gainful_inch.SetActiveRecursively(false);
		Sa8_gecko.SetActiveRecursively(false);
		Spz_puma.SetActiveRecursively(false);
		T80um_rus.SetActiveRecursively(false);
		T90_mbt.SetActiveRecursively(false);
		toyota_bj45_12.SetActiveRecursively(false);
		Toyota_bj45_106.SetActiveRecursively(false);
		// Prints once per t90_mbt component, after all thirty deactivations.
		print("Start Called");
	}
	
		/// <summary>
		/// Not invoked by Unity on its own; something must call it or send it by name. It hides the
		/// other twenty-nine, then shows T90_mbt.
		/// </summary>
		void OnClick()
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
		Rg31MKV.SetActiveRecursively(false);
		Sa6_gainful_inch.SetActiveRecursively(false);
		Sa8_gecko.SetActiveRecursively(false);
		Spz_puma.SetActiveRecursively(false);
		T80um_rus.SetActiveRecursively(false);
		// Only toyota_bj45_12 and Toyota_bj45_106 come after this call. If either referred to the
		// T90_mbt object, that object would be hidden again after the click.
		T90_mbt.SetActiveRecursively(true);
		toyota_bj45_12.SetActiveRecursively(false);
		Toyota_bj45_106.SetActiveRecursively(false);
	}
	/// <summary>
	/// Empty body; per-frame updates do nothing here.
	/// </summary>
	void Update () 
	{
		
	}
}
