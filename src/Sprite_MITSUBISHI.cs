/*
 * Shows the MITSUBISHI slot as the single active object among thirty assigned in the Inspector.
 * Start clears all thirty, hiding each object and its children. OnClick clears them again and then
 * activates just the MITSUBISHI slot. Because the sibling classes write the same flags, the most
 * recent OnClick from any of them decides which slot is showing.
 */
using UnityEngine;

public class Sprite_MITSUBISHI : MonoBehaviour {
    /// <summary>
    /// These slots must all be filled in the Inspector. A missing reference throws
    /// NullReferenceException at its SetActiveRecursively call, and every slot listed after it is
    /// left untouched.
    /// </summary>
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
    public GameObject _text_Sprite_RG31;
    public GameObject _text_Sprite_SA6_GAINFUL;
    public GameObject _text_Sprite_SA8_GECKO;
    public GameObject _text_Sprite_SPZ_PUMA;
    public GameObject _text_Sprite_T_80;
    public GameObject _text_SpriteT_90;

	/// <summary>
	/// Called once by Unity before the first Update while this component is enabled. Hiding all
	/// slots here means the MITSUBISHI object, like the rest, stays hidden until a click. Siblings
	/// running the same Start produce the same state in any order.
	/// </summary>
	void Start () { 
		_text_Sprite_BJ45.SetActiveRecursively( false );
		_text_SpriteBJ45_106.SetActiveRecursively( false );
		_text_Sprite_BMD4.SetActiveRecursively( false );
		_text_Sprite_BMP1.SetActiveRecursively( false );
		_text_Sprite_BMP3.SetActiveRecursively( false );
		_text_Sprite_BREM_K.SetActiveRecursively( false );
		_text_Sprite_BV206.SetActiveRecursively( false );
		_text_Sprite_CAIMAN.SetActiveRecursively( false );
		_text_Sprite_CV9035MK3.SetActiveRecursively( false );
		_text_Sprite_FENNEK.SetActiveRecursively( false );
		_text_Sprite_FRONTIER.SetActiveRecursively( false );
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively( false );
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively( false );
		_text_Sprite_M113A3.SetActiveRecursively( false );
		_text_Sprite_M270_MLRS.SetActiveRecursively( false );
		_text_Sprite_M998_HMMWV.SetActiveRecursively( false );
		_text_Sprite_M1126_STRYKER.SetActiveRecursively( false );
		_text_Sprite_MATV.SetActiveRecursively( false );
		_text_Sprite_MAXXPRO.SetActiveRecursively( false );
		_text_Sprite_MAZDA_B2000.SetActiveRecursively( false );
		_text_Sprite_MIGHTYMAX.SetActiveRecursively( false );
		_text_Sprite_MITSUBISHI.SetActiveRecursively( false );
		_text_Sprite_MTLB.SetActiveRecursively( false );
		_text_Sprite_PALADIN.SetActiveRecursively( false );
		_text_Sprite_RG31.SetActiveRecursively( false );
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively( false );
		_text_Sprite_SA8_GECKO.SetActiveRecursively( false );
		_text_Sprite_SPZ_PUMA.SetActiveRecursively( false );
		_text_Sprite_T_80.SetActiveRecursively( false );
		_text_SpriteT_90.SetActiveRecursively( false );
	}

	/// <summary>
	/// This method is not a built-in Unity event. It executes only when something invokes it by
	/// name, such as through SendMessage. The result is always the same: MITSUBISHI active and the
	/// other twenty-nine slots inactive.
	/// </summary>
	void OnClick () {
		_text_Sprite_BJ45.SetActiveRecursively( false );
		_text_SpriteBJ45_106.SetActiveRecursively( false );
		_text_Sprite_BMD4.SetActiveRecursively( false );
		_text_Sprite_BMP1.SetActiveRecursively( false );
		_text_Sprite_BMP3.SetActiveRecursively( false );
		_text_Sprite_BREM_K.SetActiveRecursively( false );
		_text_Sprite_BV206.SetActiveRecursively( false );
		_text_Sprite_CAIMAN.SetActiveRecursively( false );
		_text_Sprite_CV9035MK3.SetActiveRecursively( false );
		_text_Sprite_FENNEK.SetActiveRecursively( false );
		_text_Sprite_FRONTIER.SetActiveRecursively( false );
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively( false );
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively( false );
		_text_Sprite_M113A3.SetActiveRecursively( false );
		_text_Sprite_M270_MLRS.SetActiveRecursively( false );
		_text_Sprite_M998_HMMWV.SetActiveRecursively( false );
		_text_Sprite_M1126_STRYKER.SetActiveRecursively( false );
		_text_Sprite_MATV.SetActiveRecursively( false );
		_text_Sprite_MAXXPRO.SetActiveRecursively( false );
		_text_Sprite_MAZDA_B2000.SetActiveRecursively( false );
		_text_Sprite_MIGHTYMAX.SetActiveRecursively( false );
		// Only this call passes true. With duplicates, the last write wins. An object also
		// assigned to _text_Sprite_MTLB is hidden again by the next line, while one also assigned
		// to _text_Sprite_MIGHTYMAX, which was written just before, ends up shown.
		_text_Sprite_MITSUBISHI.SetActiveRecursively( true );
		_text_Sprite_MTLB.SetActiveRecursively( false );
		_text_Sprite_PALADIN.SetActiveRecursively( false );
		_text_Sprite_RG31.SetActiveRecursively( false );
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively( false );
		_text_Sprite_SA8_GECKO.SetActiveRecursively( false );
		_text_Sprite_SPZ_PUMA.SetActiveRecursively( false );
		_text_Sprite_T_80.SetActiveRecursively( false );
		_text_SpriteT_90.SetActiveRecursively( false );
	}

	/// <summary>
	/// Empty, so nothing happens per frame.
	/// </summary>
	void Update () { }
}
