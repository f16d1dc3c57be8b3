/*
 * Shows one text object out of thirty: the RG31 one, when the object carrying this script is
 * clicked. Start deactivates all thirty once, so nothing is shown before the first click. OnClick
 * then hides the other twenty-nine and activates its own. The Inspector references are the class's
 * only state. The sibling classes hold the same thirty fields and differ only in which one OnClick
 * turns on, so with shared objects the most recent click decides which text remains visible.
 */
using UnityEngine;

/// <summary>
/// All thirty fields must be assigned in the Inspector. Neither method checks for null, so an
/// unassigned field throws NullReferenceException and skips every call after it.
/// </summary>
public class Sprite_RG31 : MonoBehaviour
{
	public GameObject _text_Sprite_BJ45;
	public GameObject _text_SpriteBJ45_106;
	public GameObject _text_Sprite_BMD4;
	public GameObject _text_Sprite_BMP1;
	public GameObject _text_Sprite_BMP3;
	public GameObject _text_Sprite_BREM_K;
	public GameObject _text_Sprite_BV206;
	public GameObject _text_Sprite_CAIMAN;
	public GameObject _text_Sprite_CV9035MK3;
	public GameObject _text_Sprite_FENNEK;
	public GameObject _text_Sprite_FRONTIER;
	public GameObject _text_SpriteM1A2_ABRAMS;
	public GameObject _text_Sprite_M2A2_BRADLEY;
	public GameObject _text_Sprite_M113A3;
	public GameObject _text_Sprite_M270_MLRS;
	public GameObject _text_Sprite_M998_HMMWV;
	public GameObject _text_Sprite_M1126_STRYKER;
	public GameObject _text_Sprite_MATV;
	public GameObject _text_Sprite_MAXXPRO;
	public GameObject _text_Sprite_MAZDA_B2000;
	public GameObject _text_Sprite_MIGHTYMAX;
	public GameObject _text_Sprite_MITSUBISHI;
	public GameObject _text_Sprite_MTLB;
	public GameObject _text_Sprite_PALADIN;
	/// <summary>
	/// This is the single reference this class activates; every other field here is only ever
	/// deactivated.
	/// </summary>
	public GameObject _text_Sprite_RG31;
	public GameObject _text_Sprite_SA6_GAINFUL;
	public GameObject _text_Sprite_SA8_GECKO;
	public GameObject _text_Sprite_SPZ_PUMA;
	public GameObject _text_Sprite_T_80;
	public GameObject _text_SpriteT_90;

	// Use this for initialization
	void Start () 
	{
		// Deactivating recursively also hides every child of each object, not just the object
		// itself.
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		_text_Sprite_BMP1.SetActiveRecursively(false);
		_text_Sprite_BMP3.SetActiveRecursively(false);
		_text_Sprite_BREM_K.SetActiveRecursively(false);
		_text_Sprite_BV206.SetActiveRecursively(false);
		_text_Sprite_CAIMAN.SetActiveRecursively(false);
		_text_Sprite_CV9035MK3.SetActiveRecursively(false);
		_text_Sprite_FENNEK.SetActiveRecursively(false);
		_text_Sprite_FRONTIER.SetActiveRecursively(false);
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively(false);
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively(false);
		_text_Sprite_M113A3.SetActiveRecursively(false);
		_text_Sprite_M270_MLRS.SetActiveRecursively(false);
		_text_Sprite_M998_HMMWV.SetActiveRecursively(false);
		_text_Sprite_M1126_STRYKER.SetActiveRecursively(false);
		_text_Sprite_MATV.SetActiveRecursively(false);
		_text_Sprite_MAXXPRO.SetActiveRecursively(false);
		_text_Sprite_MAZDA_B2000.SetActiveRecursively(false);
		_text_Sprite_MIGHTYMAX.SetActiveRecursively(false);
		_text_Sprite_MITSUBISHI.SetActiveRecursively(false);
		_text_Sprite_MTLB.SetActiveRecursively(false);
		_text_Sprite_PALADIN.SetActiveRecursively(false);
		_text_Sprite_RG31.SetActiveRecursively(false);
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively(false);
		_text_Sprite_SA8_GECKO.SetActiveRecursively(false);
		_text_Sprite_SPZ_PUMA.SetActiveRecursively(false);
		_text_Sprite_T_80.SetActiveRecursively(false);
		_text_SpriteT_90.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// This runs when Unity delivers a message named OnClick to this GameObject; no caller appears
	/// in the code. Clicking again produces the same state.
	/// </summary>
	void OnClick() 
	{
		// If a field above the RG31 call is null, the method stops before that text is activated,
		// leaving the earlier objects already hidden.
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		_text_Sprite_BMP1.SetActiveRecursively(false);
		_text_Sprite_BMP3.SetActiveRecursively(false);
		_text_Sprite_BREM_K.SetActiveRecursively(false);
		_text_Sprite_BV206.SetActiveRecursively(false);
		_text_Sprite_CAIMAN.SetActiveRecursively(false);
		_text_Sprite_CV9035MK3.SetActiveRecursively(false);
		_text_Sprite_FENNEK.SetActiveRecursively(false);
		_text_Sprite_FRONTIER.SetActiveRecursively(false);
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively(false);
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively(false);
		_text_Sprite_M113A3.SetActiveRecursively(false);
		_text_Sprite_M270_MLRS.SetActiveRecursively(false);
		_text_Sprite_M998_HMMWV.SetActiveRecursively(false);
		_text_Sprite_M1126_STRYKER.SetActiveRecursively(false);
		_text_Sprite_MATV.SetActiveRecursively(false);
		_text_Sprite_MAXXPRO.SetActiveRecursively(false);
		_text_Sprite_MAZDA_B2000.SetActiveRecursively(false);
		_text_Sprite_MIGHTYMAX.SetActiveRecursively(false);
		_text_Sprite_MITSUBISHI.SetActiveRecursively(false);
		_text_Sprite_MTLB.SetActiveRecursively(false);
		_text_Sprite_PALADIN.SetActiveRecursively(false);
		// Since each object is touched once, order matters only when two fields share a
		// GameObject. For example, if this field and _text_Sprite_SA6_GAINFUL hold the same
		// object, the false on the next call deactivates it again.
		_text_Sprite_RG31.SetActiveRecursively(true);
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively(false);
		_text_Sprite_SA8_GECKO.SetActiveRecursively(false);
		_text_Sprite_SPZ_PUMA.SetActiveRecursively(false);
		_text_Sprite_T_80.SetActiveRecursively(false);
		_text_SpriteT_90.SetActiveRecursively(false);
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
