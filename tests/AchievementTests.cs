/*
 * Drives whole levels to check achievement awards. Answers come either from clicking the matching
 * button or from broadcasting the answer messages to the level manager. Tenth-second steps then
 * record each award banner in the order it first shows. Saved awards are read back through a fresh
 * GameData, and PlayerPrefs seeds the running identification total.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Award = AchievementManager.AchievementType;

/// <summary>Achievements (J5) as the level joins them.</summary>
public class AchievementTests : SceneTest
{
	/// <summary>Runs frames and lists each banner as its sprite comes on screen.</summary>
	static List<Award> Banners(Level level, float seconds)
	{
		var shown = new List<Award>();
		for (var t = 0f; t < seconds; t += 0.1f)
		{
			// Except drops awards already listed, so a banner that stays up for many frames counts
			// once and the list keeps first-appearance order.
			shown.AddRange(level.AwardsShowing().Except(shown));
			level.Step(0.1f);
		}
		return shown;
	}

	static bool Saved(Award award)
	{
		return new GameObject().AddComponent<GameData>().GetAchievementGained((int)award);
	}

	/// <summary>A level whose convoy stands still, so that only the test's answers count.</summary>
	static Level StillLevel(int number)
	{
		var level = Scenes.BuildLevel(number);
		level.Convoy.GetComponent<ConvoySpeed>().enabled = false;
		Frames(1);
		return level;
	}

	static void Identify(Level level, bool firstTry)
	{
		// Message order for one answer: select, then for a missed first try a guess followed by
		// AnswerWrong, then a guess with AnswerCorrect.
		level.Manager.BroadcastMessage("TargetSelected", false);
		if (!firstTry)
		{
			level.Manager.BroadcastMessage("AnswerGuessed", 0);
			level.Manager.BroadcastMessage("AnswerWrong");
		}
		level.Manager.BroadcastMessage("AnswerGuessed", 0);
		level.Manager.BroadcastMessage("AnswerCorrect", false);
	}

	[Fact]
	public void FirstRightAnswerShowsItsBannersInTurnAndTheyStaySaved()
	{
		var level = Scenes.BuildLevel(1);
		var target = NextEncounter(level);
		var answer = target.GetComponent<TargetID>().buttonID;
		Click(level.Buttons.First(b => b.GetComponent<TargetIDButton>().buttonID == answer));

		// The camera is over 150 m away, the answer came at once, and the view is not infrared.
		Assert.Equal(new[] { Award.FirstLook }, Banners(level, 1f));
		// A new list starts here, yet FirstLook leads it again because its banner is still showing
		// when the second run begins.
		Assert.Equal(new[] { Award.FirstLook, Award.RapidID, Award.SharpVision }, Banners(level, 5f));
		Assert.True(Saved(Award.SharpVision));
		Assert.False(Saved(Award.HeatSeeker));

		// A new scene reads the saved awards: the earned one turns white.
		Application.LoadLevel("Achievements");
		Frames(1);
		var data = Make("GameData");
		data.tag = "GameData";
		data.AddComponent<GameData>();
		var earned = Make("Award 1").AddComponent<AchievementScript>();
		earned.gameObject.AddComponent<UISprite>().color = new Color(0.2f, 0.2f, 0.2f, 1);
		var locked = Make("Award 2").AddComponent<AchievementScript>();
		locked.AchieveNum = 1;
		locked.gameObject.AddComponent<UISprite>().color = new Color(0.2f, 0.2f, 0.2f, 1);
		Frames(1);
		Assert.Equal(Color.white, earned.GetComponent<UISprite>().color);
		Assert.NotEqual(Color.white, locked.GetComponent<UISprite>().color);
	}

	[Fact]
	public void StreaksNeedFirstTryAnswersAndTotalsKeepCountingAcrossSessions()
	{
		// Six Identify calls follow, one of them with a wrong first try, and the total ends at 4 +
		// 6 = 10, so every right answer counts.
		PlayerPrefs.SetInt("NumIdentified", 4);
		var level = StillLevel(1);
		Click(level.Infrared);
		Identify(level, true);
		Identify(level, true);
		Assert.Equal(new[] { Award.HeatSeeker, Award.RapidID }, Banners(level, 10f));
		Identify(level, false);
		Identify(level, true);
		Identify(level, true);
		Banners(level, 10f);
		// After the wrong try and two first-try answers HawkEye is still not saved; the next
		// first-try answer earns it.
		Assert.False(Saved(Award.HawkEye));
		Identify(level, true);
		Assert.Equal(new[] { Award.HawkEye, Award.LearningTheRopes }, Banners(level, 10f));
		Assert.Equal(10, PlayerPrefs.GetInt("NumIdentified"));
	}

	[Fact]
	public void LevelAwardsFollowTheLastTarget()
	{
		var level = StillLevel(3);
		for (var i = 0; i < 7; i++) Identify(level, true);
		level.Manager.BroadcastMessage("GetLevelCompleteAchievement", 3);
		var banners = Banners(level, 20f);
		// Skip(Count - 2) keeps only the last two banners, which must be the level awards in this
		// order.
		Assert.Equal(new[] { Award.Level4Unlocked, Award.AcedTheHighway }, banners.Skip(banners.Count - 2));
	}
}
