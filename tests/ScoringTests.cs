/*
 * Builds a Scoring on an inactive manager with panels, a missed-targets label, six grade sprites
 * and a tagged GameData, then feeds it encounters directly through EncounterStarted, Guess and
 * EncounterEnded. The tests check the penalty seconds, the missed count, the final score, which
 * single grade sprite stays active, the failure panel, and whether level 2 is saved as complete.
 * The HUD test drives GameTime through Scoring.TimeToDisplay alone.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scoring's rules: penalties, misses counted once, failure, the time and accuracy bands.</summary>
public class ScoringTests : SceneTest
{
	GameObject[] grades;
	TargetsMissed missed;
	GameObject failure;

	Scoring NewScoring(int targets)
	{
		var data = Make("GameData");
		data.tag = "GameData";
		data.AddComponent<GameData>();
		// The manager stays inactive until every field is set, so its scripts wake with them in
		// place.
		var manager = Inactive("Level Manager");
		var scoring = manager.AddComponent<Scoring>();
		var panels = manager.AddComponent<LevelPanels>();
		panels.m_PanelAAR = Make("AAR");
		panels.m_PanelUAV = Make("UAV");
		panels.m_PanelFailure = failure = Make("Failure");
		failure.active = false;
		missed = Make("Missed", manager.transform).AddComponent<TargetsMissed>();
		missed.gameObject.AddComponent<UILabel>();
		scoring.AllTargets = targets;
		scoring.GuessesPerTarget = 3;
		scoring.LevelNumber = 2;
		scoring.m_LevelManager = manager;
		scoring.m_VehiclesConv = Make("Convoy");
		// Sprite4 to Sprite9; a score of 56.67 keeps only grades[0] active and a score of 100 only
		// grades[5].
		grades = Enumerable.Range(4, 6).Select(i => Make("Sprite" + i)).ToArray();
		scoring.m_Sprite4 = grades[0];
		scoring.m_Sprite5 = grades[1];
		scoring.m_Sprite6 = grades[2];
		scoring.m_Sprite7 = grades[3];
		scoring.m_Sprite8 = grades[4];
		scoring.m_Sprite9 = grades[5];
		manager.active = true;
		Frames(1);
		return scoring;
	}

	/// <summary>
	/// Passing no guesses at all makes the encounter a miss.
	/// </summary>
	static void Encounter(Scoring scoring, int index, params bool[] guesses)
	{
		scoring.EncounterStarted(index);
		foreach (var guess in guesses) scoring.Guess(guess);
		scoring.EncounterEnded();
	}

	static bool Completed(int level)
	{
		// A new GameData reads back what was saved to PlayerPrefs.
		return new GameObject().AddComponent<GameData>().GetLevelCompleted(level);
	}

	[Fact]
	public void TwoMissesCostTimeAndAccuracyButTheLevelIsComplete()
	{
		var scoring = NewScoring(3);
		Encounter(scoring, 0, true);
		Encounter(scoring, 1);
		Encounter(scoring, 2, false);
		// Two misses cost 20 penalty seconds, 10 each.
		Assert.Equal(20, scoring.PenaltyTime);
		Assert.Equal("2", missed.GetComponent<UILabel>().text);
		// About 6.7 s on average scores 80 for time; one target in three right scores 33.3.
		Assert.Equal(56.67f, scoring.FinalScore, 2);
		Assert.Equal(new[] { grades[0] }, grades.Where(g => g.active));
		Assert.False(failure.active);
		Assert.True(Completed(2));
	}

	[Fact]
	public void ThreeMissesFailTheLevelAndATargetOutOfGuessesCountsOnce()
	{
		var scoring = NewScoring(4);
		scoring.EncounterStarted(0);
		scoring.Guess(false);
		scoring.Guess(false);
		// Two wrong guesses leave a try, but the third uses up GuessesPerTarget = 3; the target
		// then counts as one miss, not three.
		Assert.True(scoring.KeepTry());
		scoring.Guess(false);
		Assert.False(scoring.KeepTry());
		scoring.EncounterEnded();
		Assert.Equal("1", missed.GetComponent<UILabel>().text);
		Encounter(scoring, 1);
		Assert.False(failure.active);
		Encounter(scoring, 2);
		// The third missed target (0, 1 and 2) shows the failure panel.
		Assert.True(failure.active);
		Encounter(scoring, 3, true);
		// 7.5 s on average scores 70 for time; one target in four right scores 25.
		Assert.Equal(47.5f, scoring.FinalScore, 2);
		// A failed level is not saved as completed.
		Assert.False(Completed(2));
	}

	[Fact]
	public void HudTimeShowsWholeMinutesAndTenthsOfSeconds()
	{
		var manager = Inactive("Score Manager");
		var scoring = manager.AddComponent<Scoring>();
		var time = Make("Game Time").AddComponent<GameTime>();
		var label = time.gameObject.AddComponent<UILabel>();
		time.m_ScoreManager = manager;
		var shown = new[] { 90, 119.97 }.Select(seconds =>
		{
			scoring.TimeToDisplay = System.TimeSpan.FromSeconds(seconds);
			Frames(1);
			return label.text;
		});
		// 90 s shows 1 minute and 30.0; 119.97 s shows 59.9, so the tenths are cut off rather than
		// rounded up to 60.0.
		Assert.Equal(new[] { "1        30.0", "1        59.9" }, shown);
	}

	[Fact]
	public void QuickRightAnswersScoreTheTopGrade()
	{
		var scoring = NewScoring(2);
		Encounter(scoring, 0, true);
		Encounter(scoring, 1, true);
		Assert.Equal(0, scoring.PenaltyTime);
		// No penalty and every answer right give the full 100.
		Assert.Equal(100f, scoring.FinalScore);
		Assert.Equal(new[] { grades[5] }, grades.Where(g => g.active));
	}
}
