/*
 * Switches the display to the M998_HMMWV text object. Start hides all thirty referenced
 * GameObjects. OnClick hides twenty-nine of them and shows the HMMWV one. Because sibling
 * components share the same set of objects and each turns on a different one, the click handled
 * last decides which single text stays visible.
 */
using UnityEngine;

public class Sprite_M998_HMMWV : MonoBehaviour {
	/// <summary>
	/// All thirty fields are filled in the Inspector. A missing reference throws at its
	/// SetActiveRecursively call, which stops the rest of that method, so objects listed after it
	/// keep their previous active state.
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
	
	/// <summary>
	/// Target of this component's OnClick, the only field here ever set to true.
	/// </summary>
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
	/// Hides everything at startup, this component's own target included. Several sibling
	/// components do the same in their Start and none of them shows anything there, so the order in
	/// which Unity runs those Start methods makes no difference.
	/// </summary>
	void Start () {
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
	/// Invoked by name from elsewhere, not by Unity's own message loop. It first needs the
	/// references above to be set; the outcome does not depend on which text was showing before.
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
        _text_Sprite_FENNEK.SetActiveRecursively(false);
        _text_Sprite_FRONTIER.SetActiveRecursively(false);
        _text_SpriteM1A2_ABRAMS.SetActiveRecursively(false);   
        _text_Sprite_M2A2_BRADLEY.SetActiveRecursively(false);   	
        _text_Sprite_M113A3.SetActiveRecursively(false);
        _text_Sprite_M270_MLRS.SetActiveRecursively(false);
		// Only true call in the list. It sits sixteenth, so a duplicate reference to this object
		// in any later field would switch it straight back off.
		_text_Sprite_M998_HMMWV.SetActiveRecursively(true);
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
	/// Does nothing; no per-frame work is needed because visibility changes only on click.
	/// </summary>
	void Update () {
	}
		
}
