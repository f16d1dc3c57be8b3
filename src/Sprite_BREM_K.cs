/*
 * Lets one click reveal one target out of thirty. Start hides all of them and their children, and
 * OnClick activates _text_Sprite_BREM_K and deactivates the other twenty-nine. The field list and
 * call order match the neighbouring selector classes, with only the field passed true being
 * different. A missing assignment throws at that field and leaves every later target untouched for
 * that pass.
 */
using UnityEngine;

public class Sprite_BREM_K : MonoBehaviour
{
	/// <summary>
	/// The thirty objects this selector controls, each set in the Inspector. The same object may
	/// appear in several fields, but then only its last call in a pass decides whether it ends up
	/// active.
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
	/// Starts with every target hidden, and hides their child objects as well, so the display is
	/// empty until the first click.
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
	/// Each click deactivates every target and activates one, so repeated clicks leave the scene in
	/// the same state. For example, whether BMP3 or T_90 was showing before, after this pass only
	/// the object in _text_Sprite_BREM_K is active, provided that object is not also held in a
	/// later field.
	/// </summary>
	void OnClick ()
	{
		_text_Sprite_BJ45.SetActiveRecursively(false);
		_text_SpriteBJ45_106.SetActiveRecursively(false);
		_text_Sprite_BMD4.SetActiveRecursively(false);
		_text_Sprite_BMP1.SetActiveRecursively(false);
		_text_Sprite_BMP3.SetActiveRecursively(false);
		// Sixth call, and the only one passing true; this is where the component's own choice is
		// made.
		_text_Sprite_BREM_K.SetActiveRecursively(true);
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
	/// Empty each frame; the display changes only in Start and OnClick.
	/// </summary>
	void Update ()
	{
	}
}
