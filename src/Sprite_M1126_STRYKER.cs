/*
 * Keeps exactly one of thirty scene objects visible at a time. Start hides all of them once the
 * component starts. OnClick hides all of them again and turns on only the object held in
 * _text_Sprite_M1126_STRYKER. The sibling scripts have the same fields and differ only in which
 * one OnClick sets to true, so when they share references, the last OnClick to run decides what
 * stays visible.
 */
using UnityEngine; 
 
public class Sprite_M1126_STRYKER : MonoBehaviour { 
 
 /// <summary>
 /// Unity serializes these thirty public GameObject fields, and they are filled in through the
 /// Inspector, since no code here assigns them. Each one must be assigned before Start runs.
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
 /// <summary>
 /// The only field that this script's OnClick switches on.
 /// </summary>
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
 	// SetActiveRecursively sets the object and all of its children, so child objects are hidden
 	// with it. If a field is unassigned, the call throws, the lines after it never run, and those
 	// later objects keep their scene state.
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
	// Hidden at start like the rest, and it becomes visible only through OnClick.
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
 /// Unity does not call OnClick on a MonoBehaviour by itself. It runs only when another component
 /// sends or invokes that message on this object. The method tracks no previous selection and
 /// instead rewrites the state of all thirty objects on every call.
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
	_text_Sprite_M113A3.SetActiveRecursively(false);
	_text_Sprite_M270_MLRS.SetActiveRecursively(false);
	_text_Sprite_M998_HMMWV.SetActiveRecursively(false);
	// This is the single true call. If a later field in this list pointed at the same GameObject,
	// its false call would hide the object again, so every field must reference a distinct object.
	_text_Sprite_M1126_STRYKER.SetActiveRecursively(true);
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
 
 // Update is called once per frame 
 void Update ( ) { 
 
 } 
}
