/*
 * Shows one of thirty scene objects at a time. Start deactivates all thirty, along with their
 * children, and OnClick shows only the object in _text_Sprite_BMP1 while deactivating the other
 * twenty-nine. Update is empty, so nothing changes between clicks. Every field must be assigned,
 * because each call uses its field without a null check, and an unassigned field throws and ends
 * the method at that point.
 */
using UnityEngine;

public class Sprite_BMP1 : MonoBehaviour
{
	/// <summary>
	/// Thirty targets, assigned in the Inspector. Start and OnClick go through them in this order,
	/// so a field added here must also be handled in both methods or it will never be hidden or
	/// shown.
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
	/// Puts the scene in a known state when the component starts: all thirty targets and their
	/// children are deactivated, so nothing is shown until a click picks one. If a field is empty,
	/// the exception stops the sequence there, and every later target keeps whatever state the
	/// scene gave it.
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
	/// Deactivates every target and activates one in a single pass, without reading any earlier
	/// state, so two clicks give the same result as one. If two fields hold the same object, the
	/// last call on it wins: an object in both _text_Sprite_BMP1 and _text_SpriteT_90 would be
	/// shown at call four and hidden again at call thirty.
	/// </summary>
	void OnClick ()
	{
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		// The only call here that passes true, so it decides which target this component reveals.
		// Because every other target is deactivated before and after it, at most one distinct
		// target stays visible.
		_text_Sprite_BMP1.SetActiveRecursively(true);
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
	/// Does nothing each frame; all visible changes come from Start and OnClick.
	/// </summary>
	void Update ()
	{
	}
}
