/*
 * Shows one of thirty scene objects at a time, using the same thirty fields and call order as
 * Sprite_BMP1. Start deactivates them all, with their children, and OnClick activates only
 * _text_Sprite_BMP3 and deactivates the rest. If several such components share the same targets,
 * each click replaces what the previous click showed. Any unassigned field throws at its call and
 * stops the remaining calls.
 */
using UnityEngine;

public class Sprite_BMP3 : MonoBehaviour
{
	/// <summary>
	/// Inspector-assigned targets, listed in the same order as in Start and OnClick. A target left
	/// out of either method would keep its state through that method's pass.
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
	/// Deactivates all thirty targets when the component starts, so the display is empty until a
	/// click. If another component's Start deactivates the same objects later, it can hide a target
	/// that an early click already showed here.
	/// </summary>
	void Start ()
	{		_text_Sprite_BJ45.SetActiveRecursively(false);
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
	/// Rebuilds the whole visible set on every click rather than changing only the previously shown
	/// target, so it does not matter which target was active before. Because the calls run in
	/// order, a target also held in a later field would end up hidden; for example, one also
	/// assigned to _text_Sprite_BREM_K would be shown at call five and hidden at call six.
	/// </summary>
	void OnClick ()
	{
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		_text_Sprite_BMP1.SetActiveRecursively(false);
		// The true argument marks this component's own target, the fifth in the list. Every other
		// call passes false.
		_text_Sprite_BMP3.SetActiveRecursively(true);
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
	/// Empty per-frame hook. Changing the display on a timer or on input would need code here,
	/// because currently only Start and the click change anything.
	/// </summary>
	void Update ()
	{
	}
}
