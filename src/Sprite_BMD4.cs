/*
 * Shows only the _text_Sprite_BMD4 group out of thirty GameObjects linked in the Inspector. On
 * startup, Start turns every group and all of its children off. When OnClick arrives, it rebuilds
 * the whole visibility state in one pass, with the BMD4 group on and the other twenty-nine off.
 * Both methods touch the fields in the same order and keep nothing between calls, so the click
 * result does not depend on what Start or any sibling component did earlier.
 */
using UnityEngine;

public class Sprite_BMD4 : MonoBehaviour {
	
	/// <summary>
	/// These are assigned in the Inspector, and the same thirty slots appear in each sibling
	/// component. Each slot must be filled, since neither method checks for null before calling
	/// into it.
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
		// If several of these components share targets in one scene, each one's Start repeats this
		// same hide-all. The net startup state is therefore all thirty hidden, whichever Start
		// runs first.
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
    /// Each call here is independent. A NullReferenceException from an unassigned field stops the
    /// method partway, so groups earlier in the list are already updated and later ones keep their
    /// old state, which can leave two groups visible.
    /// </summary>
    void OnClick() {
	
		_text_Sprite_BJ45.SetActiveRecursively (false);		
		_text_SpriteBJ45_106.SetActiveRecursively (false);		
		// With a shared reference, the later call wins. If _text_Sprite_BMD4 and _text_Sprite_BMP1
		// held the same GameObject, this line would show it and the next line would hide it. A
		// clash with _text_Sprite_BJ45 would not matter, because that false came earlier.
		_text_Sprite_BMD4.SetActiveRecursively (true);		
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
