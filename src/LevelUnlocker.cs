/*
 * Runs a level-select screen backed by a GameData object found by tag. At Start it hides the
 * "required" note for each of levels 2 to 4 whose previous level is completed. SetActiveLevel
 * accepts level 1, or any level whose predecessor is completed. It records the scene name "LevelN"
 * and shows only that level's sprite and label. LoadSelectedLevel then loads that scene.
 */
using UnityEngine;

public class LevelUnlocker : MonoBehaviour {
	
	private GameData		gdData;
	public 	UIImageButton	lvl2Button;
	public 	GameObject		Level2RequiredLabel;
	public 	GameObject		Level3RequiredLabel;
	public 	GameObject		Level4RequiredLabel;
	public  GameObject		DefaultSprite;
	public  GameObject		Level1Sprite;
	public  GameObject		Level2Sprite;
	public  GameObject		Level3Sprite;
	public  GameObject		Level4Sprite;
	
	/// <summary>
	/// "None" marks that nothing is selected and stops LoadSelectedLevel from loading.
	/// </summary>
	private string			LevelSelectedString = "None";
    public  GameObject      PanelUserInterface;
    public  GameObject      LabelLvl1;
    public  GameObject      LabelLvl2;
    public  GameObject      LabelLvl3;
    public  GameObject      LabelLvl4;
	
	
	// Use this for initialization
	void Start () {
		GameObject go = GameObject.FindGameObjectWithTag("GameData");
		
		// The search covers the tagged object and its children, so GameData may sit on a child.
		gdData = go.GetComponentInChildren<GameData>();
		
		CheckLevels();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// The note for level N+1 is hidden once level N is completed. Any other note keeps the state
	/// it had in the scene.
	/// </summary>
	void CheckLevels()
	{
		if(gdData.GetLevelCompleted(1))
		{
			Level2RequiredLabel.SetActiveRecursively(false);
		}
		if(gdData.GetLevelCompleted(2))
		{
			Level3RequiredLabel.SetActiveRecursively(false);
		}
		if(gdData.GetLevelCompleted(3))
		{
			Level4RequiredLabel.SetActiveRecursively(false);
		}
		
	}
	
	/// <summary>
	/// A refused level changes nothing, so the earlier selection and visuals stay. Example: asking
	/// for 3 while level 2 is not completed keeps the old choice. Once level 2 is completed, the
	/// string becomes "Level3" and only Level3Sprite and LabelLvl3 stay on.
	/// </summary>
	public void SetActiveLevel( int level )
	{
		if(gdData.GetLevelCompleted(level-1) || level==1)
		{
			switch(level)
			{
			case 1:
				LevelSelectedString = "Level" + level.ToString();
			    DefaultSprite.active=false;
                Level1Sprite.active=true;
                Level2Sprite.active=false;
                Level3Sprite.active=false;
                Level4Sprite.active=false;
                PanelUserInterface.active=false;
                LabelLvl1.active=true;
                LabelLvl2.active=false;
                LabelLvl3.active=false;
                LabelLvl4.active=false;
				break;
			case 2:
				LevelSelectedString = "Level" + level.ToString();
			    DefaultSprite.active=false;
                Level1Sprite.active=false;
                Level2Sprite.active=true;
                Level3Sprite.active=false;
                Level4Sprite.active=false;
                PanelUserInterface.active=false;
                LabelLvl1.active=false;
                LabelLvl2.active=true;
                LabelLvl3.active=false;
                LabelLvl4.active=false;
				break;
			case 3:
				LevelSelectedString = "Level" + level.ToString();
			    DefaultSprite.active=false;
                Level1Sprite.active=false;
                Level2Sprite.active=false;
                Level3Sprite.active=true;
                Level4Sprite.active=false;
                PanelUserInterface.active=false;
                LabelLvl1.active=false;
                LabelLvl2.active=false;
                LabelLvl3.active=true;
                LabelLvl4.active=false;
				break;
			case 4:
				LevelSelectedString = "Level" + level.ToString();
			    DefaultSprite.active=false;
                Level1Sprite.active=false;
                Level2Sprite.active=false;
                Level3Sprite.active=false;
                Level4Sprite.active=true;
                PanelUserInterface.active=false;
                LabelLvl1.active=false;
                LabelLvl2.active=false;
                LabelLvl3.active=false;
                LabelLvl4.active=true;
				break;
			// Any other accepted number clears the selection and brings back the default sprite
			// and the interface panel.
			default:
				LevelSelectedString = "None";
			    DefaultSprite.active=true;
                Level1Sprite.active=false;
                Level2Sprite.active=false;
                Level3Sprite.active=false;
                Level4Sprite.active=false;
                PanelUserInterface.active=true;
                LabelLvl1.active=false;
                LabelLvl2.active=false;
                LabelLvl3.active=false;
                LabelLvl4.active=false;
                break;
			}
		}
	}
	
	public void LoadSelectedLevel()
	{
		if(!LevelSelectedString.Equals("None"))
		{
			Application.LoadLevel( LevelSelectedString );
		}
	}
}
