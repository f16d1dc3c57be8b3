/*
 * Reveals the object held in _text_Sprite_M113A3 and hides the other twenty-nine referenced
 * objects. Start first turns every referenced object off, including the M113A3 one. Each OnClick
 * then turns all of them off again, except that field, which it turns on. The sibling scripts hold
 * the same references, so whichever click handler ran most recently sets the visible object.
 */
using UnityEngine; 
 
public class Sprite_M113A3 : MonoBehaviour { 
 
 /// <summary>
 /// The call order in Start and OnClick follows this field order. Adding an object therefore means
 /// adding a field and a line to both methods here, and to each sibling script that should hide it.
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
 /// <summary>
 /// The object this script shows on click.
 /// </summary>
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
 // Use this for initialization 
 void Start ( ) { 
 	// Unity calls Start once, before this enabled component's first Update. If this component's
 	// object is first enabled after another script's click, this Start still hides all thirty,
 	// including the object just shown.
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
 /// Every call sets all thirty states from scratch, so clicking twice leaves the same result as
 /// clicking once.
 /// </summary>
 void OnClick () 
 { 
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
	// The only line that passes true. When all fields point to distinct objects, exactly one of
	// the thirty is active after this method.
	_text_Sprite_M113A3.SetActiveRecursively(true);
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
	// After this line, twenty-nine objects are hidden and one is shown. An unassigned field
	// earlier in the method throws, and the method stops before reaching this point.
	_text_SpriteT_90.SetActiveRecursively(false);
 } 
 
 // Update is called once per frame 
 void Update ( ) { 
 
 } 
}
