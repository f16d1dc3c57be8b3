/*
 * Switches a panel of thirty Inspector-assigned GameObjects so that only the group in
 * _text_SpriteBJ45_106 is active. Start clears the whole set once at startup. Each OnClick
 * reapplies a full state of twenty-nine false and one true rather than toggling, so clicking twice
 * leaves the same picture as clicking once. Its fields and call order are the same as in the other
 * components shown. That lets several of them drive one shared set of objects without any of them
 * knowing which group another one enabled.
 */
using UnityEngine;

public class Sprite_BJ45_106 : MonoBehaviour {
	
	/// <summary>
	/// Each field must reference a distinct object for the show-one result to hold. Nothing here
	/// checks this, and when two fields share one object, the fixed call order decides the outcome.
	/// </summary>
	public GameObject _text_Sprite_BJ45=null;
	public GameObject _text_SpriteBJ45_106=null;
	public GameObject _text_Sprite_BMD4=null;
	public GameObject _text_Sprite_BMP1=null;
	public GameObject _text_Sprite_BMP3=null;
	public GameObject _text_Sprite_BREM_K=null;
	public GameObject _text_Sprite_BV206=null;
	public GameObject _text_Sprite_CAIMAN=null;
	public GameObject _text_Sprite_CV9035MK3=null;
	public GameObject _text_Sprite_FENNEK=null;
	public GameObject _text_Sprite_FRONTIER=null;
	public GameObject _text_SpriteM1A2_ABRAMS=null;
	public GameObject _text_Sprite_M2A2_BRADLEY=null;
	public GameObject _text_Sprite_M113A3=null;
	public GameObject _text_Sprite_M270_MLRS=null;
	public GameObject _text_Sprite_M998_HMMWV=null;
	public GameObject _text_Sprite_M1126_STRYKER=null;
	public GameObject _text_Sprite_MATV=null;
	public GameObject _text_Sprite_MAXXPRO=null;
	public GameObject _text_Sprite_MAZDA_B2000=null;
	public GameObject _text_Sprite_MIGHTYMAX=null;
	public GameObject _text_Sprite_MITSUBISHI=null;
	public GameObject _text_Sprite_MTLB=null;
	public GameObject _text_Sprite_PALADIN=null;
	public GameObject _text_Sprite_RG31=null;
	public GameObject _text_Sprite_SA6_GAINFUL=null;
	public GameObject _text_Sprite_SA8_GECKO=null;
	public GameObject _text_Sprite_SPZ_PUMA=null;
	public GameObject _text_Sprite_T_80=null;
	public GameObject _text_SpriteT_90=null;

	// Use this for initialization
	void Start () {
		
		// if you want this object and all its children to be disabled
		_text_Sprite_BJ45.SetActiveRecursively (false);	
		// Any unassigned field throws NullReferenceException on its line, leaving the groups
		// listed after it as they were saved in the scene.
		_text_SpriteBJ45_106.SetActiveRecursively (false);	
		_text_Sprite_BMD4.SetActiveRecursively (false);	
		_text_Sprite_BMP1.SetActiveRecursively (false);	
		_text_Sprite_BMP3.SetActiveRecursively (false);	
		_text_Sprite_BREM_K.SetActiveRecursively (false);	
		_text_Sprite_BV206.SetActiveRecursively (false);	
		_text_Sprite_CAIMAN.SetActiveRecursively (false);	
		_text_Sprite_CV9035MK3.SetActiveRecursively (false);
		_text_Sprite_FENNEK.SetActiveRecursively (false);	
		_text_Sprite_FRONTIER.SetActiveRecursively (false);	
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively (false);	
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively (false);
		_text_Sprite_M113A3.SetActiveRecursively (false);	
		_text_Sprite_M270_MLRS.SetActiveRecursively (false);	
		_text_Sprite_M998_HMMWV.SetActiveRecursively (false);	
		_text_Sprite_M1126_STRYKER.SetActiveRecursively (false);	
		_text_Sprite_MATV.SetActiveRecursively (false);	
		_text_Sprite_MAXXPRO.SetActiveRecursively (false);	
		_text_Sprite_MAZDA_B2000.SetActiveRecursively (false);	
		_text_Sprite_MIGHTYMAX.SetActiveRecursively (false);	
		_text_Sprite_MITSUBISHI.SetActiveRecursively (false);	
		_text_Sprite_MTLB.SetActiveRecursively (false);	
		_text_Sprite_PALADIN.SetActiveRecursively (false);	
		_text_Sprite_RG31.SetActiveRecursively (false);
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively (false);	
		_text_Sprite_SA8_GECKO.SetActiveRecursively (false);	
		_text_Sprite_SPZ_PUMA.SetActiveRecursively (false);	
		_text_Sprite_T_80.SetActiveRecursively (false);	
		_text_SpriteT_90.SetActiveRecursively (false);	
	}

    /// <summary>
    /// OnClick is not one of Unity's built-in MonoBehaviour messages, so it runs only when
    /// something sends that message to this GameObject by name.
    /// </summary>
    void OnClick() {
	
		_text_Sprite_BJ45.SetActiveRecursively (false);		
		// This true is the second call, so only a later false on the same object can undo it. If
		// _text_Sprite_BJ45 and _text_SpriteBJ45_106 shared one GameObject, the earlier false
		// would be overridden here and the group shown. A clash with _text_Sprite_BMD4 would hide
		// it again on the next line.
		_text_SpriteBJ45_106.SetActiveRecursively (true);		
		_text_Sprite_BMD4.SetActiveRecursively (false);		
		_text_Sprite_BMP1.SetActiveRecursively (false);		
		_text_Sprite_BMP3.SetActiveRecursively (false);		
		_text_Sprite_BREM_K.SetActiveRecursively (false);		
		_text_Sprite_BV206.SetActiveRecursively (false);		
		_text_Sprite_CAIMAN.SetActiveRecursively (false);		
		_text_Sprite_CV9035MK3.SetActiveRecursively (false);	
		_text_Sprite_FENNEK.SetActiveRecursively (false);		
		_text_Sprite_FRONTIER.SetActiveRecursively (false);		
		_text_SpriteM1A2_ABRAMS.SetActiveRecursively (false);		
		_text_Sprite_M2A2_BRADLEY.SetActiveRecursively (false);	
		_text_Sprite_M113A3.SetActiveRecursively (false);		
		_text_Sprite_M270_MLRS.SetActiveRecursively (false);		
		_text_Sprite_M998_HMMWV.SetActiveRecursively (false);		
		_text_Sprite_M1126_STRYKER.SetActiveRecursively (false);		
		_text_Sprite_MATV.SetActiveRecursively (false);		
		_text_Sprite_MAXXPRO.SetActiveRecursively (false);		
		_text_Sprite_MAZDA_B2000.SetActiveRecursively (false);		
		_text_Sprite_MIGHTYMAX.SetActiveRecursively (false);		
		_text_Sprite_MITSUBISHI.SetActiveRecursively (false);		
		_text_Sprite_MTLB.SetActiveRecursively (false);		
		_text_Sprite_PALADIN.SetActiveRecursively (false);		
		_text_Sprite_RG31.SetActiveRecursively (false);	
		_text_Sprite_SA6_GAINFUL.SetActiveRecursively (false);		
		_text_Sprite_SA8_GECKO.SetActiveRecursively (false);		
		_text_Sprite_SPZ_PUMA.SetActiveRecursively (false);		
		_text_Sprite_T_80.SetActiveRecursively (false);		
		// SetActiveRecursively writes the active flag of every descendant. As a result, the hidden
		// groups end with all children off and the shown group ends with all children on,
		// regardless of how they were set before.
		_text_SpriteT_90.SetActiveRecursively (false);		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
