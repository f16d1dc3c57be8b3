/*
 * Makes the MATV text object the visible one among thirty. Start turns every referenced GameObject
 * off. OnClick turns every one off except the MATV object, which it turns on. The same thirty
 * objects are driven by sibling components, each with its own target, and the latest OnClick among
 * them determines the visible text.
 */
using UnityEngine;

public class Sprite_MATV : MonoBehaviour {
	/// <summary>
	/// Inspector-assigned references; none are created or looked up in code. If any is left empty,
	/// the call on it throws and later lines in the same method are not reached.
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
	
	/// <summary>
	/// The object OnClick enables; Start disables it like all the others.
	/// </summary>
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
	/// Runs once before the first Update. After it, all thirty objects and their children are
	/// inactive, so the screen shows no vehicle text until some OnClick runs.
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
	/// Called by name from another component, not by Unity itself. The full list is written every
	/// time rather than only the previously shown object, so the handler needs no record of what
	/// was visible.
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
		_text_Sprite_M998_HMMWV.SetActiveRecursively(false);
		_text_Sprite_M1126_STRYKER.SetActiveRecursively(false);
		
        // MATV is enabled here, eighteenth in the list. Any later call on the same GameObject
        // would override it, since each SetActiveRecursively simply replaces the active flag.
        _text_Sprite_MATV.SetActiveRecursively(true);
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
	/// Empty per-frame hook.
	/// </summary>
	void Update () {
	}
		
}
