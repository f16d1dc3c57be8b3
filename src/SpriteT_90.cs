/*
 * Keeps thirty Inspector-assigned GameObjects in a show-one state, where the group this component
 * selects is the one held in _text_SpriteT_90. Start hides every group once. OnClick then turns
 * off every group except that one, which it turns on. Both methods walk the same thirty fields in
 * the same fixed order and share no other state. The other components in this document carry
 * identical field lists and differ only in which field their OnClick sets to true, so wiring them
 * to the same objects makes them act like a set of radio buttons.
 */
using UnityEngine;

public class SpriteT_90 : MonoBehaviour {
	
	/// <summary>
	/// All thirty fields are assigned in the Inspector, and both methods dereference each one
	/// without a null check. A field left unassigned throws NullReferenceException on its line, and
	/// every group after it in the list keeps its previous state.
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
		// Every call in Start passes false, so the order does not matter here, and two fields that
		// point at the same object still end hidden.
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
    /// Sets all thirty flags explicitly instead of tracking which group was shown before, so the
    /// outcome does not depend on earlier clicks here or in a sibling component. Whatever was
    /// visible before, only _text_SpriteT_90 is visible afterward.
    /// </summary>
    void OnClick() {
	
		_text_Sprite_BJ45.SetActiveRecursively (false);		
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
		// Coming last matters when two fields share an object. If _text_Sprite_T_80 and
		// _text_SpriteT_90 referenced the same GameObject, the call just above would hide it and
		// this call would show it again, so the selection still appears. SetActiveRecursively also
		// sets the active flag of every child, so children hidden on their own beforehand reappear
		// with the group.
		_text_SpriteT_90.SetActiveRecursively (true);		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
