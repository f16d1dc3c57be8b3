using UnityEngine;

/// <summary>
/// Marks an achievement sprite as earned when the scene starts.
/// </summary>
public class AchievementScript : MonoBehaviour {
	
	private GameData gdData;
	private UISprite uiThis;
	public int AchieveNum;
	
	// Use this for initialization
	void Start () {
		GameObject gd = GameObject.FindGameObjectWithTag("GameData");
		gdData = gd.GetComponentInChildren<GameData>();
		uiThis = GetComponent<UISprite>();
		
		// Only a gained achievement turns the sprite white; otherwise it keeps the color set in
		// the editor.
		if(gdData.GetAchievementGained(AchieveNum)){
			uiThis.color = Color.white;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
