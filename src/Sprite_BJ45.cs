/*
 * Makes the group held in _text_Sprite_BJ45 the only visible one among thirty Inspector-assigned
 * GameObjects. Start hides all thirty once when the component first runs. OnClick then enables
 * that one group and disables the other twenty-nine in a single pass over the same fixed field
 * order. No state beyond the thirty references is kept, so repeated clicks give the same result.
 * It matches the other components here field for field; only the enabled target differs.
 */
using UnityEngine;

public class Sprite_BJ45 : MonoBehaviour {
	
	/// <summary>
	/// These public fields are serialized and set in the Inspector. If one is left empty it stays
	/// null, and the first call on it throws, which stops the method before the remaining fields
	/// are reached.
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
		// Start runs once, before this component's first Update, so the groups begin hidden even
		// if they were saved active in the scene.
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
    /// Turns on the BJ45 group first and turns off the rest after it. With distinct references,
    /// this order has no visible effect on the final state.
    /// </summary>
    void OnClick() {
	
		// Because this true comes first, a duplicate reference undoes it. If _text_Sprite_BJ45 and
		// _text_Sprite_T_80 both held one GameObject, this line would show it and the later false
		// for _text_Sprite_T_80 would hide it, leaving nothing visible. With distinct references,
		// exactly one group ends active along with all its children, since SetActiveRecursively
		// sets each child's own flag too.
		_text_Sprite_BJ45.SetActiveRecursively (true);		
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
	
	// Update is called once per frame
	void Update () {
	
	}
}
