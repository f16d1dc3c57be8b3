/*
 * Shows one vehicle's text object and hides the rest. The component holds thirty GameObject
 * references assigned in the Inspector and hides every one of them in Start. OnClick hides all but
 * the M2A2_BRADLEY object, which it turns on. Sibling components repeat the same thirty fields
 * with a different target, so whichever one gets OnClick last decides which text is visible. No
 * state is kept beyond the references; what is visible lives only in the GameObjects' active
 * flags.
 */
using UnityEngine;

public class Sprite_M2A2_BRADLEY : MonoBehaviour {
	/// <summary>
	/// Every one of these public fields must be assigned in the Inspector. An unassigned one makes
	/// SetActiveRecursively throw in Start or OnClick, and every call after it in that method is
	/// skipped, leaving those later objects in whatever state they had.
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
	
	/// <summary>
	/// The one object this component's OnClick turns on; every other field is only ever switched
	/// off here.
	/// </summary>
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
	/// Runs once, before this component's first Update, and hides all thirty objects, the Bradley
	/// text included, so nothing shows until a click. SetActiveRecursively applies the flag to the
	/// object and to all of its children.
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
	/// Not a built-in MonoBehaviour callback: it runs only when another component calls it by name.
	/// Each call ends in the same state whatever was visible before, so a repeated click changes
	/// nothing further.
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
        // The last call on an object wins. If the same GameObject were also assigned to, say,
        // _text_Sprite_T_80, the later false call would hide it again. Distinct assignments leave
        // exactly one of the thirty visible.
        _text_Sprite_M2A2_BRADLEY.SetActiveRecursively(true);   	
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
	/// Empty; Unity still calls it every frame while the component is enabled.
	/// </summary>
	void Update () {
	}
		
}
