/*
 * Plays a whole level built by Scenes.BuildLevel through all its encounters and checks the sounds,
 * the scoring, the AAR grade and labels, the saved progress and the awards. NextEncounter, from
 * the base class, runs the level in 0.1 s steps until a new target is selected. Answer then picks
 * a button by comparing its buttonID with the selected target's, and Sounds reads the one-shot
 * clip names from the manager's AudioSource.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Playing a level (J4) in the scene the start builds.</summary>
public class LevelTests : SceneTest
{
	static UIImageButton Answer(Level level, bool right)
	{
		var answer = level.TargetManager.selectedTarget.GetComponent<TargetID>().buttonID;
		// Takes the first button whose match equals right, so with right false it is whichever
		// non-matching button comes first in Buttons.
		return level.Buttons.First(b => (b.GetComponent<TargetIDButton>().buttonID == answer) == right);
	}

	static string[] Sounds(Level level)
	{
		return level.Manager.GetComponent<AudioSource>().oneShots.Select(c => c.name).ToArray();
	}

	[Fact]
	public void EachTargetIsAnsweredUntilTheAARAndTheNextLevelUnlocks()
	{
		var level = Scenes.BuildLevel(1);
		var target = NextEncounter(level);
		Assert.Equal(0, target.GetComponent<TargetID>().targetIndex);
		// Six distinct button IDs and exactly one match for the target make the right answer from
		// Answer unambiguous.
		Assert.Equal(6, level.Buttons.Select(b => b.GetComponent<TargetIDButton>().buttonID).Distinct().Count());
		Assert.Single(level.Buttons, b => b.GetComponent<TargetIDButton>().buttonID == target.GetComponent<TargetID>().buttonID);
		Assert.Equal("Target acquired", Sounds(level).Last());

		Click(Answer(level, false));
		Assert.Equal("Wrong", Sounds(level).Last());
		// Tries stay open after one wrong answer and close after the right one, so the later wrong
		// click adds no second "Wrong" sound.
		Assert.True(level.Scoring.KeepTry());
		Click(Answer(level, true));
		Assert.False(level.Scoring.KeepTry());
		Click(Answer(level, false));
		Assert.Single(Sounds(level), "Wrong");

		Transform next;
		// Passing the previous target makes NextEncounter wait for a different one; it returns
		// null once level.Over is set, or after 2000 steps.
		while ((next = NextEncounter(level, target)) != null)
		{
			target = next;
			Click(Answer(level, true));
		}
		Assert.True(level.Over);
		// Unity's bool conversion is false for a destroyed object, so the last target has been
		// removed.
		Assert.False(target);
		Assert.False(level.PanelUAV.active);
		Assert.Equal(95f, level.Scoring.FinalAccuracy, 3);
		// This matches a final score that is the mean of the time score and the accuracy, as in
		// ScoringTests: (100 + 95) / 2 = 97.5.
		Assert.Equal(97.5f, level.Scoring.FinalScore, 1);
		Assert.Equal(new[] { "Grade A" }, level.Grades.Where(g => g.active).Select(g => g.name));
		Assert.Equal("10", Label<TargetPassed>(level));
		Assert.Equal("10", Label<TargetNumber>(level));
		var data = new GameObject().AddComponent<GameData>();
		// A fresh GameData still reports level 1 completed, so the result was saved to PlayerPrefs
		// and not only kept in memory.
		Assert.True(data.GetLevelCompleted(1));

		// Nine first-try answers in a row earn the streak awards, but not the perfect level.
		for (var i = 0; i < 100; i++) level.Step(0.1f);
		foreach (var award in new[] { AchievementManager.AchievementType.EagleEye, AchievementManager.AchievementType.Level2Unlocked })
			Assert.True(data.GetAchievementGained((int)award));
		Assert.False(data.GetAchievementGained((int)AchievementManager.AchievementType.PerceptionPerfection));
	}

	static string Label<T>(Level level) where T : Component
	{
		return level.Manager.transform.GetComponentInChildren<T>().GetComponent<UILabel>().text;
	}
}
