/*
 * Shows one text object, the one referenced by _text_Sprite_FENNEK, and hides the rest of a fixed
 * set of thirty. Start hides every referenced object, so none is shown until a selection is made.
 * OnClick then hides all thirty again and re-enables only that one. The two methods share no state
 * beyond the references assigned to the public fields, and each SetActiveRecursively call affects
 * an object together with all of its children.
 */
using UnityEngine;

/// <summary>
/// Unity runs this as a component. Its public GameObject fields are serialized, so they are filled
/// in the Inspector and never assigned in this code.
/// </summary>
public class Sprite_FENNEK : MonoBehaviour {
	/// <summary>
	/// All thirty fields need an object before Start runs. A null field throws a
	/// NullReferenceException at its call, and the calls after it in that method are skipped. Those
	/// later objects keep whatever active state they already had.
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
	/// Runs once, before this component's first Update, and leaves every referenced object in a
	/// known hidden state. Deactivating an object that is already inactive changes nothing, so the
	/// order of these calls does not matter.
	/// </summary>
	void Start (){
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
	/// OnClick is not a built-in MonoBehaviour message, and nothing shown here calls it, so it runs
	/// only when something else invokes it by name. Because it switches off every other object
	/// instead of remembering the last one shown, the result does not depend on what was visible
	/// before. After any series of clicks on handlers that share these references, the last one
	/// clicked decides what is visible.
	/// </summary>
	void OnClick () {
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		_text_Sprite_BMP1.SetActiveRecursively(false);
		_text_Sprite_BMP3.SetActiveRecursively(false);
		_text_Sprite_BREM_K.SetActiveRecursively(false);
		_text_Sprite_BV206.SetActiveRecursively(false);
		_text_Sprite_CAIMAN.SetActiveRecursively(false);
		_text_Sprite_CV9035MK3.SetActiveRecursively(false);
		// This is the only call in the method that passes true. The calls run in order, so if
		// another field referenced this same object, a later false would hide it again. For
		// example, if _text_Sprite_MTLB pointed here, its call would switch this object off and
		// leave nothing visible.
		_text_Sprite_FENNEK.SetActiveRecursively(true);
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

	void Update (){
	}
}
