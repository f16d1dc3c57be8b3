using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: a console host for the game's scripts. It builds the level-select scene, then the
/// level that LoadSelectedLevel loads, runs its frames, and prints what the screen shows. The
/// player types a level number and, for each target, an answer 1-6. Scripts' log goes to
/// player.log in the temp folder, as a Unity player's does.
/// </summary>
public static class Program
{
	const float FrameSeconds = 0.1f;

	public static int Main()
	{
		var log = new StreamWriter(Path.Combine(Path.GetTempPath(), "player.log")) { AutoFlush = true };
		Console.SetError(log);
		Screen.width = 1280;
		Screen.height = 720;

		var select = Scenes.BuildLevelSelect();
		Engine.Frame(FrameSeconds);
		int number;
		while (true)
		{
			Console.WriteLine("Mission select:");
			for (var n = 1; n <= 4; n++)
				Console.WriteLine("  Level {0}{1}", n, n > 1 && select.RequiredLabels[n - 1].active ? " (complete level " + (n - 1) + " first)" : "");
			var line = Ask("Choose a level (1-4): ");
			if (line == null) return 0;
			if (!int.TryParse(line, out number) || number < 1 || number > 4) continue;
			select.Levels[number - 1].gameObject.SendMessage("OnClick");
			if (select.LevelSprites[number - 1].active) break;
			Console.WriteLine("Level {0} is locked.", number);
		}
		// The Play button calls LoadSelectedLevel, as NGUI's button message would.
		select.Unlocker.gameObject.SendMessage("LoadSelectedLevel");
		Engine.Frame(FrameSeconds);
		Console.WriteLine("Loading {0}.", Application.loadedLevelName);
		Play(Scenes.BuildLevel(number));
		return 0;
	}

	static string Ask(string prompt)
	{
		Console.Write(prompt);
		var line = Console.ReadLine();
		if (Console.IsInputRedirected) Console.WriteLine(line ?? "");
		return line == null ? null : line.Trim();
	}

	static void Play(Level level)
	{
		var shown = new AchievementManager.AchievementType[0];
		var penalty = "";
		var missed = "";
		var inputOpen = true;
		var tail = 0f;
		while (tail < 20f)
		{
			level.Step(FrameSeconds);
			if (level.Over) tail += FrameSeconds;
			foreach (var award in level.AwardsShowing().Except(shown))
				Console.WriteLine("  * Award: {0}", award);
			shown = level.AwardsShowing().ToArray();
			if (level.Penalty.text != penalty && level.Penalty.text != "")
				Console.WriteLine("  {0}", level.Penalty.text);
			penalty = level.Penalty.text;
			if (level.Missed.text != missed)
				Console.WriteLine("  Targets missed: {0}", level.Missed.text);
			missed = level.Missed.text;

			var target = level.TargetManager.selectedTarget;
			if (inputOpen && target != null && level.Scoring.KeepTry())
				inputOpen = Guess(level, target);
		}
		Report(level);
	}

	/// <summary>Shows the six answer buttons and clicks the one typed. False once input ends.</summary>
	static bool Guess(Level level, Transform target)
	{
		Console.WriteLine("Target {0} in the crosshair. Which vehicle is it?", target.GetComponent<TargetID>().targetIndex + 1);
		for (var i = 0; i < level.Buttons.Length; i++)
			Console.WriteLine("  {0}) {1}", i + 1, level.Buttons[i].pressedSprite);
		int choice;
		string line;
		do
		{
			line = Ask("Answer (1-6): ");
			if (line == null) return false;
		} while (!int.TryParse(line, out choice) || choice < 1 || choice > 6);
		var button = level.Buttons[choice - 1];
		button.gameObject.SendMessage("OnClick");
		var answer = target.GetComponent<TargetID>().buttonID;
		if (button.GetComponent<TargetIDButton>().buttonID == answer)
			Console.WriteLine("  Right: {0} ({1}).", Scenes.Vehicles[answer], target.GetComponent<Target>().Code);
		else
			Console.WriteLine("  Wrong.");
		return true;
	}

	static void Report(Level level)
	{
		var s = level.Scoring;
		Console.WriteLine("After-action report");
		Console.WriteLine("  Score:        {0:0.0}", s.FinalScore);
		Console.WriteLine("  Accuracy:     {0:0.0}%", s.FinalAccuracy);
		Console.WriteLine("  Average time: {0:0.0} s", s.FinalAverageTime.TotalSeconds);
		Console.WriteLine("  Penalty:      {0} s", s.PenaltyTime);
		Console.WriteLine("  Grade:        {0}", level.Grades.Single(g => g.active).name.Substring(6));
		Console.WriteLine(level.Failure.active
			? "  Mission failed: three targets missed."
			: "  Level " + s.LevelNumber + " complete.");
	}
}
