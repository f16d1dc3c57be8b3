/*
 * Scores one level of target identification. Start makes one slot per target and starts a
 * wall-clock level timer. For each target, EncounterStarted slows the convoy and records the slot
 * and the start time, Guess logs every answer into that slot, and EncounterEnded applies the miss
 * penalty, checks for failure and speeds the convoy back up. After the last target, EncounterEnded
 * computes the final score, shows the results, saves completion unless the level failed, and
 * lights one rank sprite. Results reach other objects through broadcasts to m_LevelManager and
 * through public fields such as TimeToDisplay and PenaltyTime.
 */
using UnityEngine;
public class Scoring : MonoBehaviour {
	int[] ArrayCorrectGuesses;		
	int[] ArrayIncorrectGuesses;	
	bool[] ArrayGuessAtempted;		
	float[] ArrayAccuracy;			
	System.TimeSpan[] ArrayGuessTime;	
	System.TimeSpan GuessTimeStart;
	System.TimeSpan GuessTimeStop;		
	public System.TimeSpan TimeToDisplay;
	float sum;
	int Incorrect;
	int TimeScore;
	System.TimeSpan LevelTimeStart;
	System.TimeSpan LevelTimeStop;
	int Targets;
	public int AllTargets;				
	int DisplayCorrectGuesses;	
	public int GuessesPerTarget;		
	public int PenaltyTime;
	public System.TimeSpan FinalAverageTime;
	public float FinalAccuracy;
	public System.TimeSpan LevelTime;
	public float FinalScore;
	public bool ShowAAR;
	public GameObject m_VehiclesConv;
	System.TimeSpan AverageTime = new System.TimeSpan(0, 0, 0);
	public int TargetPass;
	public GameObject m_LevelManager;
	public GameObject m_Sprite4;
	public GameObject m_Sprite5;
	public GameObject m_Sprite6;
	public GameObject m_Sprite7;
	public GameObject m_Sprite8;
	public GameObject m_Sprite9;
	 
	/// <summary>
	/// Slot of the current encounter, and -1 between encounters. Guess, KeepTry and EncounterEnded
	/// index the arrays with it, so they belong between EncounterStarted and the end of that
	/// encounter.
	/// </summary>
	public int iTargetIndex = -1;
    public int LevelNumber;

	int iTargetsMissed = 0;
	private GameData	gdData;
	private bool	levelFailed = false;
	
	//  sets your start time
	public void Start ()			{ 
		// Uses the wall clock, so pausing does not stop the level timer.
		LevelTimeStart = new System.TimeSpan(System.DateTime.Now.Ticks);

		// Arrays are sized from AllTargets as it stands when Start runs. Indices passed to
		// EncounterStarted must lie from 0 to AllTargets - 1.
		ArrayIncorrectGuesses = new int [AllTargets];
		ArrayCorrectGuesses = new int [AllTargets];
		ArrayGuessAtempted = new bool [AllTargets];
		ArrayAccuracy = new float[AllTargets];
		ArrayGuessTime = new System.TimeSpan [AllTargets];

		GameObject go = GameObject.FindGameObjectWithTag("GameData");

		gdData = go.GetComponentInChildren<GameData>();
		
		
	}
	// updates the time on the HUD timer
	public void Update () {
		  // Elapsed time since Start, recomputed each frame; GameTime reads it to show the clock.
		  TimeToDisplay = new System.TimeSpan(System.DateTime.Now.Ticks) - LevelTimeStart;
		}
	// records the end time for the level
	public void LevelEnded () 
	{
		LevelTimeStop = new System.TimeSpan(System.DateTime.Now.Ticks);
		LevelTime = LevelTimeStop - LevelTimeStart ;		
	}


	// starts timer for guess time
	public void EncounterStarted (int iTargetIndexlocal) {
		m_VehiclesConv.BroadcastMessage( "SlowDownConvoy", 4f );
		iTargetIndex = iTargetIndexlocal;
		GuessTimeStart = new System.TimeSpan(System.DateTime.Now.Ticks);
		}
	// adds to the target pass counter
	public void IncreaseTargetCounter()
	{
		TargetPass++;
		m_LevelManager.BroadcastMessage( "DisplayTargetPassed" , TargetPass);
		
	}
	// sets up a correct guess by logging all the pretinent data
	// also sets up an incorret/multiple guess on the same target with the same methods
	// when guesses equal max then penalty is enetered
	public void Guess (bool bLocalCorrectGuess) {
		// Even a wrong answer marks the slot as attempted; FinalScoring counts these slots.
		ArrayGuessAtempted[iTargetIndex] = true;

		if(bLocalCorrectGuess == true)
		{
			ArrayCorrectGuesses[iTargetIndex] = 1;
			DisplayCorrectGuesses++;
			GuessTimeStop = new System.TimeSpan(System.DateTime.Now.Ticks);
			ArrayGuessTime[iTargetIndex] = GuessTimeStop - GuessTimeStart;
			// Accuracy is one over the total guesses. Example: two wrong answers and then a right
			// one give 1 / (1 + 2) = 0.33.
			ArrayAccuracy[iTargetIndex] = (float)ArrayCorrectGuesses[iTargetIndex] /(ArrayCorrectGuesses[iTargetIndex] + ArrayIncorrectGuesses[iTargetIndex]);
		}
		else
		{
			ArrayIncorrectGuesses[iTargetIndex]++;
			// From the guess that reaches GuessesPerTarget on, each wrong guess counts a miss and
			// broadcasts it. KeepTry turns false at the same point.
			if (ArrayIncorrectGuesses[iTargetIndex] >= GuessesPerTarget)
			{
				iTargetsMissed++;
				m_LevelManager.BroadcastMessage( "MaxGuessesExceeded", iTargetsMissed);

				m_LevelManager.BroadcastMessage( "Fratricide" );
			}
		}
		print ("Guess: " + bLocalCorrectGuess);
		}
	/// <summary>
	/// True while the current target has no correct guess and fewer wrong guesses than
	/// GuessesPerTarget.
	/// </summary>
	public bool KeepTry()
	{
		if (ArrayCorrectGuesses[iTargetIndex] == 0 && ArrayIncorrectGuesses[iTargetIndex] < GuessesPerTarget)
			{
			return true;
			}
		else
		{
			return false;
			}
	}

	public void EncounterEnded()
	{
		m_VehiclesConv.BroadcastMessage( "SpeedUpConvoy", 16f );
		//  logs penalty time if you fail with the failed guesses..
		 m_LevelManager.BroadcastMessage( "DisplayTargetNumber", DisplayCorrectGuesses );

			// A target left without a correct answer costs 10 seconds and scores zero accuracy.
			// The 10 seconds go both to the running PenaltyTime and to that target's guess time.
			if (ArrayCorrectGuesses[iTargetIndex] == 0)
			{
				System.TimeSpan TimePenalty = new System.TimeSpan(0,0,0,10, 0);
				PenaltyTime = PenaltyTime + 10;
				Debug.Log(PenaltyTime.ToString());
				ArrayGuessTime[iTargetIndex] = ArrayGuessTime[iTargetIndex] + TimePenalty;
				ArrayAccuracy[iTargetIndex] = 0;
			
				// The miss is counted here only if Guess has not already counted it at the guess
				// limit.
				if (ArrayIncorrectGuesses[iTargetIndex] < GuessesPerTarget)
				{
					iTargetsMissed++;
					m_LevelManager.BroadcastMessage( "MaxGuessesExceeded", iTargetsMissed);
					
					m_LevelManager.BroadcastMessage( "Fratricide" );
				}
			}
			
			m_LevelManager.BroadcastMessage("DisplayPenalty");
				
			// Three missed targets fail the level, and levelFailed then stops completion from
			// being saved.
			if (iTargetsMissed >= 3)
			{
				m_LevelManager.BroadcastMessage( "ShowFailure" , true);
                levelFailed = true;
			}// penality for 3 misses
		
			// if the target was the last on ein the array then the show AAR or show stats about the level
		if (iTargetIndex == AllTargets - 1)
		{
			// The last slot ends the level: the timer stops, the score is computed, then the
			// results are shown.
			LevelEnded();
			FinalScoring();
			m_LevelManager.BroadcastMessage( "ShowAAR" , true);
			m_LevelManager.BroadcastMessage( "HidePanelUAV" , true);
			
			if(!levelFailed)
			{
				gdData.SaveLevelComplete( LevelNumber );
				m_LevelManager.BroadcastMessage( "GetLevelCompleteAchievement", LevelNumber);
			}
			// One sprite per score band: up to 60, up to 70, up to 80, up to 90, below 100, and
			// 100 or more. Example: 76.25 lights m_Sprite6.
			if (FinalScore <= 60) {
				m_Sprite4.SetActiveRecursively (true);
				m_Sprite5.SetActiveRecursively (false);
				m_Sprite6.SetActiveRecursively (false);
				m_Sprite7.SetActiveRecursively (false);
				m_Sprite8.SetActiveRecursively (false);
				m_Sprite9.SetActiveRecursively (false);
			}
			else if (FinalScore <= 70) {
				m_Sprite4.SetActiveRecursively (false);
				m_Sprite5.SetActiveRecursively (true);
				m_Sprite6.SetActiveRecursively (false);
				m_Sprite7.SetActiveRecursively (false);
				m_Sprite8.SetActiveRecursively (false);
				m_Sprite9.SetActiveRecursively (false);
			}
			else if (FinalScore <= 80) {
				m_Sprite4.SetActiveRecursively (false);
				m_Sprite5.SetActiveRecursively (false);
				m_Sprite6.SetActiveRecursively (true);
				m_Sprite7.SetActiveRecursively (false);
				m_Sprite8.SetActiveRecursively (false);
				m_Sprite9.SetActiveRecursively (false);
			}

			else if (FinalScore <= 90) {
				m_Sprite4.SetActiveRecursively (false);
				m_Sprite5.SetActiveRecursively (false);
				m_Sprite6.SetActiveRecursively (false);
				m_Sprite7.SetActiveRecursively (true);
				m_Sprite8.SetActiveRecursively (false);
				m_Sprite9.SetActiveRecursively (false);
			}

			else if (FinalScore < 100) {
				m_Sprite4.SetActiveRecursively (false);
				m_Sprite5.SetActiveRecursively (false);
				m_Sprite6.SetActiveRecursively (false);
				m_Sprite7.SetActiveRecursively (false);
				m_Sprite8.SetActiveRecursively (true);
				m_Sprite9.SetActiveRecursively (false);
			}

			else if (FinalScore >= 100) {
				m_Sprite4.SetActiveRecursively (false);
				m_Sprite5.SetActiveRecursively (false);
				m_Sprite6.SetActiveRecursively (false);
				m_Sprite7.SetActiveRecursively (false);
				m_Sprite8.SetActiveRecursively (false);
				m_Sprite9.SetActiveRecursively (true);
			}
		}

		else
			{
			//if the target is not the last then the current target recieves the value for all to analyze and run again
			iTargetIndex = -1;
			}
		print("EncounterEnded");
	}
	
	/// <summary>
	/// Adds into fields that start at zero and are not cleared here, so EncounterEnded calls it
	/// once per level. Means are taken over AllTargets, so targets never attempted count as zero
	/// accuracy and zero time.
	/// </summary>
	public void FinalScoring ()
	{
		//	   Calculates the score based on the logged guesses for all the targets and sets up the data from the target array
		int Targetindex = 0;
		for(Targetindex = 0; Targetindex < AllTargets; Targetindex++)
		{
			Incorrect= Incorrect + ArrayIncorrectGuesses[Targetindex];
			sum = sum + ArrayAccuracy[Targetindex];
			AverageTime = AverageTime + ArrayGuessTime[Targetindex];
			if(ArrayGuessAtempted[Targetindex] == true)
			{
				Targets++;
			}
	
			//average time
			// per target
		}
		

		// Example: four targets with accuracies 1, 0.5, 1 and 0 sum to 2.5, which gives 62.5.
		// Guess times of 3, 4, 5 and 10 seconds average 5.5 seconds.
		FinalAccuracy = (sum / AllTargets)*100;
		FinalAverageTime = System.TimeSpan.FromTicks(AverageTime.Ticks/AllTargets);
		// Each one-second band of the average sets a score. 5.5 seconds gives 90, and anything
		// over 10 seconds gives 0.
		if(FinalAverageTime.TotalSeconds >= 0 && FinalAverageTime.TotalSeconds <= 5)
		{
			TimeScore = 100;
		}

		else if (FinalAverageTime.TotalSeconds > 5 && FinalAverageTime.TotalSeconds <= 6)
		{
			TimeScore = 90;
		}

		else if (FinalAverageTime.TotalSeconds > 6 && FinalAverageTime.TotalSeconds <= 7)
		{
			TimeScore = 80;
		}

		else if (FinalAverageTime.TotalSeconds > 7 && FinalAverageTime.TotalSeconds <= 8)
		{
			TimeScore = 70;
		}

		else if (FinalAverageTime.TotalSeconds > 8 && FinalAverageTime.TotalSeconds <= 9)
		{
			TimeScore = 60;
		}

		else if (FinalAverageTime.TotalSeconds > 9 && FinalAverageTime.TotalSeconds <= 10)
		{
			TimeScore = 50;
		}

		else if (FinalAverageTime.TotalSeconds > 10)
		{
			TimeScore = 0;
		}
		// Speed and accuracy weigh equally: (90 + 62.5) / 2 = 76.25.
		FinalScore = (TimeScore + FinalAccuracy)/2;
	}

}
