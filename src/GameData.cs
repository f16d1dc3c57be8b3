using UnityEngine;

/// <summary>
/// The player's progress, kept in PlayerPrefs: awards gained and levels completed.
/// Sits on the object tagged GameData.
/// </summary>
public class GameData : MonoBehaviour {
	
	public bool GetAchievementGained(int index)
	{
		return PlayerPrefs.GetInt("Achievement" + index) == 1;
	}
	
	public void SaveAcheivementGained(int index)
	{
		PlayerPrefs.SetInt("Achievement" + index, 1);
	}
	
	public bool GetLevelCompleted(int level)
	{
		return PlayerPrefs.GetInt("LevelCompleted" + level) == 1;
	}
	
	public void SaveLevelComplete(int level)
	{
		PlayerPrefs.SetInt("LevelCompleted" + level, 1);
	}
}
