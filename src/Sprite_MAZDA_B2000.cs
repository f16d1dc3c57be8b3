/*
 * Shows one chosen object out of thirty assigned in the Inspector. Start switches all thirty off.
 * A click switches them all off again and then turns on only the MAZDA_B2000 slot. Start and
 * OnClick write the same thirty flags, so whichever runs last decides what is visible. The three
 * sibling classes share this slot list and differ only in which slot OnClick turns on.
 */
using UnityEngine;

public class Sprite_MAZDA_B2000 : MonoBehaviour {
    /// <summary>
    /// Every slot must be assigned in the Inspector. A null slot makes its SetActiveRecursively
    /// call throw NullReferenceException, which aborts the method, so later slots keep their old
    /// state.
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
	/// Unity runs Start once, before this enabled component's first Update. Hiding every slot,
	/// including the MAZDA_B2000 one, leaves nothing shown until a click. Sibling components repeat
	/// the same false writes, so the order their Start methods run in does not change the result.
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
	/// MonoBehaviour has no built-in OnClick event, so this private method runs only when another
	/// component invokes it by name, for example through SendMessage. When it returns, only the
	/// MAZDA_B2000 slot is active, whatever was showing before.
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
		// This is the only true in the list, so write order matters if one object fills two slots.
		// If the same object is also in _text_Sprite_MIGHTYMAX, the false on the next line hides
		// it again. A duplicate in _text_Sprite_BJ45 is overridden here and stays shown.
		_text_Sprite_MAZDA_B2000.SetActiveRecursively( true );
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
	/// The body is empty, so this component does no per-frame work.
	/// </summary>
	void Update () { }
}
