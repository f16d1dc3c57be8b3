using UnityEngine;
using System.Collections;

// Enumerates all possible achievements to be obtained
public class AchievementManager : MonoBehaviour
{
	public enum AchievementType
	{
		FirstLook,			// Achievement #1: Identify your first target
		HeatSeeker,			// Achievement #2: Identify your first target within IR
		RapidID,			// Achievement #3: Identify a target in less than 5 seconds
		SharpVision,		// Achievement #4: Correctly identify a target further than 150m away
		Marksman,			// Achievement #5: Correctly identify a target further than 200m away
		SuperhumanSight,	// Achievement #6: Correctly identify a target further than 250m away
		HawkEye,			// Achievement #7: Identify three targets in a row
		OpticAptitude,		// Achievement #8: Identify five targets in a row
		EagleEye,			// Achievement #9: Identify seven targets in a row
		PerceptionPerfection,// Achievement #10: Correctly id all the targets in Level #1
		SightInTheCity,		// Achievement #11: Correctly id all the targets in Level #2
		AcedTheHighway,		// Achievement #12: Correctly id all the targets in Level #3
		DarkVisionary,		// Achievement #13: Correctly id all the targets in Level #4
		LearningTheRopes,	// Achievement #14: Identify ten targets
		AutoSavvy,			// Achievement #15: Identify twenty-five targets
		Gearhead,			// Achievement #16: Identify fifty targets
		MasterOfTheMark,	// Achievement #17: Identify one-hundred targets
		
		Level2Unlocked,		// Achievement #18: Unlock Level #2
		Level3Unlocked,		// Achievement #19: Unlock Level #3
		Level4Unlocked,		// Achievement #20: Unlock Level #4
	};

	/// <summary>
	/// One flag per enum value, so the enum order must match the saved indices and the sprite
	/// numbering.
	/// </summary>
	bool[] achievementArray = new bool[System.Enum.GetNames(typeof(AchievementType)).Length];
	
	float edgeMargin;
	UISprite[] spriteArray;
	public GameObject NGUIRoot;
	public bool InIR;
	
	public bool rollInFromBottom = true;
	
	GameData gdData;
	GameObject m_LevelManager;
	
	int numGuesses;
	int numConsecutiveCorrect;
	
	/// <summary>
	/// Overwritten in Start, which is where the real selection clock begins.
	/// </summary>
	float selectionTime = Time.time;
	public Transform selectedVehicleTransform;
	
	public AudioClip m_AchievementSound;

	void Start()
	{
		GameObject goGameData = GameObject.FindGameObjectWithTag("GameData");
		gdData = goGameData.GetComponentInChildren<GameData>();
		
		m_LevelManager = GameObject.FindGameObjectWithTag("LevelManager");
		
		for (int i = 0; i < achievementArray.Length; i++)
		{
   			// Without GameData every award starts locked again and is never saved.
   			achievementArray[i] = (gdData != null) ?  gdData.GetAchievementGained(i) : false;
		}

		// cache the list of sprites named " Achievement_##"
		spriteArray = GetComponentsInChildren<UISprite>(true);
		edgeMargin = 50.0f;

		numGuesses = 0;
		numConsecutiveCorrect = 0;
		selectionTime = Time.time;
	}
	
	bool UnlockAchievement(AchievementType achievementType)
	{
		
		// if we havent unlocked it already
		if (achievementArray[(int)achievementType] == false)
		{
			GameObject achievementGO = new GameObject();
			// Setting a copy of position or localScale has no effect on this object.
			achievementGO.transform.position.Set(0,0,Time.time);
			achievementGO.transform.localScale.Set(0,0,0);
			
			if (spriteArray != null)
			{
				audio.PlayOneShot(m_AchievementSound);
				
				// determine the name of the matching sprite
				// all achievement sprites are named Achievement_##
				// all achievementTypes are enumerated in the same order
				// IE:  Sprite (Achievement_01) => AchievementType.FirstLook
				// so, we can just add 1 to the achievment type and determine the name of the matching sprite to display
				string achievementSpriteName = string.Format("Sprite (Achievement_{0:D2})", (int)achievementType + 1);
				
				// find the sprite using the name we determined above
				foreach (UISprite achievementGUISprite in spriteArray)
				{
					if (achievementGUISprite.name == achievementSpriteName)
					{
						UIRoot m_uiRoot = NGUIRoot.GetComponent<UIRoot>();
						
						// Width in UI units at manualHeight: 1920x1080 with manualHeight 720 gives
						// 1280.
						float width = (Screen.width * (m_uiRoot.manualHeight / (float)(Screen.height)));
						Vector3 newPos = new Vector3(0f, 0f, 0f);
						if (rollInFromBottom)
						{
							newPos.x = 0.0f;
							// Starts 10% beyond a full banner below the bottom edge, so it is out
							// of view before it rises.
							newPos.y = -((m_uiRoot.manualHeight + achievementGUISprite.transform.localScale.y) / 2) * 1.1f;
						}
						else
						{
							newPos.x = width * 1.1f;
							newPos.y = (m_uiRoot.manualHeight  - achievementGUISprite.transform.localScale.y) / 2 - edgeMargin;
						}
						// z is set to the unlock time, so later banners get larger z values.
						newPos.z = Time.time;
						
						achievementGUISprite.gameObject.transform.localPosition = newPos;

						Achievement achievementComponent = (Achievement)achievementGO.AddComponent("Achievement");
						achievementComponent.sprite = achievementGUISprite;
						achievementComponent.NGUIRoot = NGUIRoot;
						achievementComponent.rollInFromBottom = rollInFromBottom;
						achievementComponent.edgeMargin = edgeMargin;
					}
				}
			}
			
			// Marked and saved even if no sprite matched, so a missing sprite means the award is
			// never shown later.
			achievementArray[(int)achievementType] = true;

			if (gdData != null)
			{
				gdData.SaveAcheivementGained((int)achievementType);
			}
			
			// True only on a first unlock; callers wait only then, so repeat awards cost no delay.
			return true;
		}

		return false;
	}

	void TargetSelected(bool selected)
	{
		selectionTime = Time.time;
		numGuesses = 0;
	}

	void AnswerGuessed(int buttonID)
	{
		numGuesses++;
	}

	void AnswerCorrect(bool friendly)
	{
		
		// The streak only grows when the first guess since selection was right; a later correct
		// guess keeps it unchanged.
		if (numGuesses == 1) // perfect on the first try
		{
			numConsecutiveCorrect++;
		}
		
		float distanceInMeters = 0f;
		if (selectedVehicleTransform != null)
		{
			// Straight-line distance from the main camera in world units, treated as metres by the
			// range awards.
			distanceInMeters = (selectedVehicleTransform.position - Camera.main.transform.position).magnitude;
		}
		
		// Values are captured now, because the coroutine runs across later frames while these
		// fields change.
		StartCoroutine(IdentifyTarget((Time.time - selectionTime), distanceInMeters, InIR, numConsecutiveCorrect));
		numGuesses = 0;
	}
	
	void AnswerWrong()
	{
		numConsecutiveCorrect = 0;
	}

	void Fratricide()
	{
		numConsecutiveCorrect = 0;
	}

	void SelectTarget(Transform atTargetSelected)
	{
		selectedVehicleTransform = atTargetSelected;
	}

	void ToggleMaterial()
	{
		InIR = !InIR;
	}
	
	/// <summary>
	/// Checks run in order and wait between new unlocks so banners appear one after another and do
	/// not overlap.
	/// </summary>
	IEnumerator IdentifyTarget(float time, float distance, bool ir, int consecutive)
	{
		float waitTime = 2.0f;
		
		// only show (the first) IR achievement
		if (ir)
		{
			if (UnlockAchievement(AchievementType.HeatSeeker))
				yield return new WaitForSeconds(waitTime);
		}
		else
		{
			if (UnlockAchievement(AchievementType.FirstLook))
				yield return new WaitForSeconds(waitTime);
		}
		
		if (time < 5.0f)
		{
			if (UnlockAchievement(AchievementType.RapidID))
				yield return new WaitForSeconds(waitTime);
		}
		
		// Separate ifs, not else-if: one 260 m shot can unlock all three range awards in one call.
		if (distance > 150.0f)
		{
			if (UnlockAchievement(AchievementType.SharpVision))
				yield return new WaitForSeconds(waitTime);
		}
		if (distance > 200.0f)
		{
			if (UnlockAchievement(AchievementType.Marksman))
				yield return new WaitForSeconds(waitTime);
		}
		if (distance > 250.0f)
		{
			if (UnlockAchievement(AchievementType.SuperhumanSight))
				yield return new WaitForSeconds(waitTime);
		}
		
		// consecutive correctly id'd
		switch (consecutive)
		{
		case 3: 
				if (UnlockAchievement(AchievementType.HawkEye))
					yield return new WaitForSeconds(waitTime);
				break;
			case 5: 
				if (UnlockAchievement(AchievementType.OpticAptitude))
					yield return new WaitForSeconds(waitTime);
				break;
			case 7: 
				if (UnlockAchievement(AchievementType.EagleEye))
					yield return new WaitForSeconds(waitTime);
				break;
		}

#region total targets identified
		// The running total lives in PlayerPrefs, so it survives sessions and keeps counting on
		// every correct answer.
		int NumIdentified = PlayerPrefs.GetInt("NumIdentified") + 1;
		PlayerPrefs.SetInt("NumIdentified", NumIdentified);
		
		// Exact counts, so each total award fires only on the answer that reaches it.
		switch (NumIdentified)
		{
		case 10:
			if (UnlockAchievement(AchievementType.LearningTheRopes))
					yield return new WaitForSeconds(waitTime);
			break;
		case 25:
				if (UnlockAchievement(AchievementType.AutoSavvy))
					yield return new WaitForSeconds(waitTime);
				break;
			case 50:
				if (UnlockAchievement(AchievementType.Gearhead))
					yield return new WaitForSeconds(waitTime);
				break;
			case 100:
				if (UnlockAchievement(AchievementType.MasterOfTheMark))
					yield return new WaitForSeconds(waitTime);
				break;
		}
#endregion
	}
	
	/// <summary>
	/// Level completion awards depend on the streak at the moment the level ends, not on a
	/// per-level count.
	/// </summary>
	public IEnumerator GetLevelCompleteAchievement(int aiLevelNumber)
	{
		float waitTime = 2.0f;
		
		switch (aiLevelNumber)
		{
		case 1:
			// trigger achievement for level 2 unlocked
			if (UnlockAchievement(AchievementType.Level2Unlocked))
				yield return new WaitForSeconds(waitTime);
			
			// for 10 in a row correctly id'd
			if ((numConsecutiveCorrect == 10) &&
				(UnlockAchievement(AchievementType.PerceptionPerfection)))
				yield return new WaitForSeconds(waitTime);
			break;
		case 2:
			// trigger achievement for level 3 unlocked
			if (UnlockAchievement(AchievementType.Level3Unlocked))
				yield return new WaitForSeconds(waitTime);
			
			// for 10 in a row correctly id'd
			if ((numConsecutiveCorrect == 10) &&
				(UnlockAchievement(AchievementType.SightInTheCity)))
				yield return new WaitForSeconds(waitTime);
			break;
		case 3:
			// trigger achievement for level 4 unlocked
			if (UnlockAchievement(AchievementType.Level4Unlocked))
				yield return new WaitForSeconds(waitTime);
			
			// for 7 in a row correctly id'd
			if ((numConsecutiveCorrect == 7) &&
				(UnlockAchievement(AchievementType.AcedTheHighway)))
				yield return new WaitForSeconds(waitTime);
			break;
		case 4:
			// for 7 in a row correctly id'd
			if ((numConsecutiveCorrect == 7) &&
				(UnlockAchievement(AchievementType.DarkVisionary)))
				yield return new WaitForSeconds(waitTime);
			break;
		}
	}
}
