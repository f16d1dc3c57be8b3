/*
 * Shows at most one of thirty referenced scene objects at a time, and this script's target is
 * Fennekmrat. Start hides every referenced object and its children when the script starts. OnClick
 * hides them all again but turns the target back on, so after a click only that object remains
 * shown. Every field must be assigned, because a call on an empty reference throws and skips the
 * rest of that method.
 */
using UnityEngine;

public class fennekmrat : MonoBehaviour
{
	
	/// <summary>
	/// These fields are filled in the Unity Inspector. Renaming one loses its saved assignment,
	/// because Unity stores serialized values by field name.
	/// </summary>
	public GameObject bmd4_aifv_Rus;
	public GameObject bmp1_ru;
	public GameObject bmp3_rus;
	public GameObject bremk_arv_ru;
	public GameObject bv_206;
	public GameObject Caiman_Up_Armor;
	public GameObject CV90635MK3;
	public GameObject Fastback_4door_hummer;
	/// <summary>
	/// This is the target that OnClick turns on. Its name differs from the class only in case,
	/// because C# does not allow a member named exactly like its enclosing type.
	/// </summary>
	public GameObject Fennekmrat;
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
	public GameObject rg31MKV;
	public GameObject sa6_gainful_inch;
	public GameObject sa8_gecko;
	public GameObject spz_puma;
	public GameObject t80um_rus;
	public GameObject t90_mbt;
	public GameObject toyota_bj45_12;
	public GameObject Toyota_bj45_106;
	
	// Use this for initialization
	void Start ()
	{
		
		// The calls run in field order. If bv_206, the fifth, were unassigned, the call on it
		// would throw, and the twenty-five objects after it would keep whatever state the scene
		// saved.
		bmd4_aifv_Rus.SetActiveRecursively(false);
		bmp1_ru.SetActiveRecursively(false);
		bmp3_rus.SetActiveRecursively(false);
		bremk_arv_ru.SetActiveRecursively(false);
		bv_206.SetActiveRecursively(false);
		Caiman_Up_Armor.SetActiveRecursively(false);
		CV90635MK3.SetActiveRecursively(false);
		Fastback_4door_hummer.SetActiveRecursively(false);
		Fennekmrat.SetActiveRecursively(false);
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
		
		// This line is reached only when all thirty calls above have finished without throwing.
		print("Start Called");
	}
	
	/// <summary>
	/// Being private, this method runs only when a message with its name is sent to the object. It
	/// rewrites all thirty states each time instead of remembering which object was shown.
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
		Fastback_4door_hummer.SetActiveRecursively(false);
		// The target is set in the middle of the sequence. If a later field, such as t90_mbt, held
		// this same object, its false call would run afterwards and leave the target hidden.
		Fennekmrat.SetActiveRecursively(true);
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
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
