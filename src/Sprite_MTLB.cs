/*
 * Turns the MTLB slot on and every other one of thirty Inspector-assigned objects off. Start
 * begins with all of them deactivated, children included. OnClick repeats that full clear before
 * reactivating the MTLB slot. It shares the thirty-slot layout with its three sibling classes, and
 * a click on any of them replaces whatever the previous click showed.
 */
using UnityEngine;

public class Sprite_MTLB : MonoBehaviour {
    /// <summary>
    /// Leave no field unassigned. A null field throws at its SetActiveRecursively call and ends the
    /// method early, so slots after it are neither hidden nor shown.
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
	/// Unity invokes Start once for an enabled component, ahead of its first Update. Every slot is
	/// hidden here, MTLB included, so the display starts empty. Sibling components repeat this
	/// exact work, so the order they start in has no effect.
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
	/// Unity's MonoBehaviour defines no OnClick message, so this runs only when invoked by name
	/// from elsewhere, for example via SendMessage. Clearing all thirty slots first guarantees that
	/// MTLB alone is active afterwards.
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
		_text_Sprite_MITSUBISHI.SetActiveRecursively( false );
		// The one true among thirty writes, and later writes override earlier ones. An object
		// placed in both this slot and _text_Sprite_PALADIN is hidden again on the next line. If
		// it shares a slot with _text_Sprite_MITSUBISHI instead, it stays visible.
		_text_Sprite_MTLB.SetActiveRecursively( true );
		_text_Sprite_PALADIN.SetActiveRecursively( false );
		_text_Sprite_RG31.SetActiveRecursively( false );
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively( false );
		_text_Sprite_SA8_GECKO.SetActiveRecursively( false );
		_text_Sprite_SPZ_PUMA.SetActiveRecursively( false );
		_text_Sprite_T_80.SetActiveRecursively( false );
		_text_SpriteT_90.SetActiveRecursively( false );
	}

	/// <summary>
	/// Has no body, so there is no per-frame behaviour.
	/// </summary>
	void Update () { }
}
