/*
 * Shows _text_Sprite_SPZ_PUMA as the one visible label out of a set of thirty text GameObjects
 * referenced from the Inspector. Start hides every entry in the set. OnClick hides them again but
 * enables _text_Sprite_SPZ_PUMA, so after a click no other label from the set stays on.
 * SetActiveRecursively applies each state to the object and all of its children. Unlike MATV, this
 * Start writes nothing to the Console.
 */
using UnityEngine;

public class Sprite_SPZ_PUMA : MonoBehaviour {


	/// <summary>
	/// Runs once when the component starts and switches off all thirty labels, including this
	/// script's own, so no label shows until OnClick runs. An unassigned field throws at its line
	/// and stops the calls below it.
	/// </summary>
	void Start () {

		

					
		this._text_Sprite_BJ45.SetActiveRecursively(false);
		this._text_SpriteBJ45_106.SetActiveRecursively(false);
		this._text_Sprite_BMD4.SetActiveRecursively(false);
		this._text_Sprite_BMP1.SetActiveRecursively(false);
		this._text_Sprite_BMP3.SetActiveRecursively(false);
		this._text_Sprite_BREM_K.SetActiveRecursively(false);
		this._text_Sprite_BV206.SetActiveRecursively(false);
		this._text_Sprite_CAIMAN.SetActiveRecursively(false);
		this._text_Sprite_CV9035MK3.SetActiveRecursively(false);
		this._text_Sprite_FENNEK.SetActiveRecursively(false);
		this._text_Sprite_FRONTIER.SetActiveRecursively(false);
		this._text_SpriteM1A2_ABRAMS.SetActiveRecursively(false);
		this._text_Sprite_M2A2_BRADLEY.SetActiveRecursively(false);
		this._text_Sprite_M113A3.SetActiveRecursively(false);
		this._text_Sprite_M270_MLRS.SetActiveRecursively(false);
		this._text_Sprite_M998_HMMWV.SetActiveRecursively(false);
		this._text_Sprite_M1126_STRYKER.SetActiveRecursively(false);
		this._text_Sprite_MATV.SetActiveRecursively(false);
		this._text_Sprite_MAXXPRO.SetActiveRecursively(false);
		this._text_Sprite_MAZDA_B2000.SetActiveRecursively(false);
		this._text_Sprite_MIGHTYMAX.SetActiveRecursively(false);
		this._text_Sprite_MITSUBISHI.SetActiveRecursively(false);
		this._text_Sprite_MTLB.SetActiveRecursively(false);
		this._text_Sprite_PALADIN.SetActiveRecursively(false);
		this._text_Sprite_RG31.SetActiveRecursively(false);
		this._text_Sprite_SA6_GAINFUL.SetActiveRecursively(false);
		this._text_Sprite_SA8_GECKO.SetActiveRecursively(false);
		this._text_Sprite_SPZ_PUMA.SetActiveRecursively(false);
		this._text_Sprite_T_80.SetActiveRecursively(false);
		this._text_SpriteT_90.SetActiveRecursively(false);

	}
	
	/// <summary>
	/// Label references assigned in the Inspector. The names do not all follow one pattern;
	/// _text_SpriteBJ45_106 and _text_SpriteT_90, for instance, have no underscore after Sprite, so
	/// match each name exactly when editing either method.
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
	/// Because OnClick is not a MonoBehaviour built-in, this runs only when another component sends
	/// the message by name. It turns every label off and _text_Sprite_SPZ_PUMA on, so the result
	/// does not depend on which label was showing before.
	/// </summary>
	void OnClick () {
		

		
		
			
			
		this._text_Sprite_BJ45.SetActiveRecursively(false);
		this._text_SpriteBJ45_106.SetActiveRecursively(false);
		this._text_Sprite_BMD4.SetActiveRecursively(false);
		this._text_Sprite_BMP1.SetActiveRecursively(false);
		this._text_Sprite_BMP3.SetActiveRecursively(false);
		this._text_Sprite_BREM_K.SetActiveRecursively(false);
		this._text_Sprite_BV206.SetActiveRecursively(false);
		this._text_Sprite_CAIMAN.SetActiveRecursively(false);
		this._text_Sprite_CV9035MK3.SetActiveRecursively(false);
		this._text_Sprite_FENNEK.SetActiveRecursively(false);
		this._text_Sprite_FRONTIER.SetActiveRecursively(false);
		this._text_SpriteM1A2_ABRAMS.SetActiveRecursively(false);
		this._text_Sprite_M2A2_BRADLEY.SetActiveRecursively(false);
		this._text_Sprite_M113A3.SetActiveRecursively(false);
		this._text_Sprite_M270_MLRS.SetActiveRecursively(false);
		this._text_Sprite_M998_HMMWV.SetActiveRecursively(false);
		this._text_Sprite_M1126_STRYKER.SetActiveRecursively(false);
		this._text_Sprite_MATV.SetActiveRecursively(false);
		this._text_Sprite_MAXXPRO.SetActiveRecursively(false);
		this._text_Sprite_MAZDA_B2000.SetActiveRecursively(false);
		this._text_Sprite_MIGHTYMAX.SetActiveRecursively(false);
		this._text_Sprite_MITSUBISHI.SetActiveRecursively(false);
		this._text_Sprite_MTLB.SetActiveRecursively(false);
		this._text_Sprite_PALADIN.SetActiveRecursively(false);
		this._text_Sprite_RG31.SetActiveRecursively(false);
		this._text_Sprite_SA6_GAINFUL.SetActiveRecursively(false);
		this._text_Sprite_SA8_GECKO.SetActiveRecursively(false);
		// This is the single true call. Two false calls follow it, so if _text_Sprite_T_80 or
		// _text_SpriteT_90 were assigned the same object, that object would end up hidden.
		this._text_Sprite_SPZ_PUMA.SetActiveRecursively(true);
		this._text_Sprite_T_80.SetActiveRecursively(false);
		this._text_SpriteT_90.SetActiveRecursively(false);
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
