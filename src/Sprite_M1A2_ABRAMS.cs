/*
 * Shows the object referenced by _text_SpriteM1A2_ABRAMS and hides the others in a shared set of
 * thirty GameObject references. Start hides the whole set once, and OnClick repeats the same hide
 * pass with a single true call for that field. Several sibling scripts hold these same references
 * and differ only in the true call, so together they act as one set of mutually exclusive toggles.
 */
using UnityEngine; 
 
public class Sprite_M1A2_ABRAMS : MonoBehaviour { 
 
 /// <summary>
 /// These are public serialized fields set in the Inspector. All thirty must be assigned, because
 /// both methods dereference each one without a null check.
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
 /// <summary>
 /// The one object that this script's OnClick makes visible.
 /// </summary>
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
 // Use this for initialization 
 void Start ( ) { 
 	// Starts with every object in the set hidden, so nothing is shown until some OnClick runs.
 	// SetActiveRecursively applies the state to each object's children as well.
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
	// Hidden here even though this script is the one that shows it later.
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
 /// Runs only when something sends this object the OnClick message, because Unity does not call it
 /// on its own. The method does not check which object is currently shown. It sets all thirty
 /// states every time.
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
	// This true call is the only change compared with Start. If a later false call targeted the
	// same GameObject, that object would end up hidden.
	_text_SpriteM1A2_ABRAMS.SetActiveRecursively(true);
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
	// The last call, so the method leaves one object active, provided that all thirty fields
	// reference different objects.
	_text_SpriteT_90.SetActiveRecursively(false);
 } 
 
 // Update is called once per frame 
 void Update ( ) { 
 
 } 
}
