/*
 * Hides every one of thirty Inspector-assigned objects at start, then on OnClick makes
 * Toyota_bj45_12 the only shown object. The two methods use the same field order, and each
 * SetActiveRecursively call sets both the object and its children. If two fields hold the same
 * object, the call made later in the list decides its final state. The component keeps no data
 * besides the thirty references, so each click rebuilds the same result.
 */
using UnityEngine;

public class toyota_bj45_12 : MonoBehaviour {
	/// <summary>
	/// Unlike some similar field sets, these names are capitalized where the same field appears
	/// lowercase elsewhere. Every field must be set; a missing one throws and stops the method at
	/// that call.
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
	public GameObject Toyota_bj45_12;
	public GameObject Toyota_bj45_106;
	/// <summary>
	/// Unity calls this once per enabled instance before the first frame. After it returns, none of
	/// the thirty objects or their children are active.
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
		Toyota_bj45_12.SetActiveRecursively(false);
		Toyota_bj45_106.SetActiveRecursively(false);
		// One console message per instance, logged after the hiding loop of calls finishes.
		print("Start Called");
	}
	
		/// <summary>
		/// Runs only when called or messaged by name, since Unity has no built-in OnClick on
		/// MonoBehaviour. Calling it twice in a row gives the same state as calling it once.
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
		T90_mbt.SetActiveRecursively(false);
		// One call follows: Toyota_bj45_106 is set false afterwards. If that field pointed at the
		// same object, it would end up hidden. Otherwise this object and all its children are
		// shown.
		Toyota_bj45_12.SetActiveRecursively(true);
		Toyota_bj45_106.SetActiveRecursively(false);
	}
	/// <summary>
	/// Contains nothing, so no frame-by-frame changes are made.
	/// </summary>
	void Update () 
	{
		
	}
}
