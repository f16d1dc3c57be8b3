// Stand-ins for Unity's static services: Time, Screen, Input, Debug, Application, PlayerPrefs.
// Input and Screen are values the host sets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Screen
	{
		public static int width { get; set; } = 1024;
		public static int height { get; set; } = 768;
	}

	public enum TouchPhase { Began, Moved }

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
	}

	public static class Input
	{
		/// <summary>Buttons pressed this frame; cleared at the end of the frame.</summary>
		public static readonly HashSet<string> buttonsDown = new HashSet<string>();
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static Touch[] touches = new Touch[0];

		public static bool GetButtonDown(string buttonName) { return buttonsDown.Contains(buttonName); }

		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) { return touches[index]; }
	}

	/// <summary>Writes to standard error, the player's log.</summary>
	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }

		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static bool quitRequested { get; private set; }

		/// <summary>At the end of the frame, destroys what DontDestroyOnLoad did not keep.</summary>
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }

		public static void Quit() { quitRequested = true; }
	}

	/// <summary>Kept in a file: $UNITY_PLAYERPREFS, or PlayerPrefs.txt in the user's data folder.</summary>
	public static class PlayerPrefs
	{
		static string Path()
		{
			var path = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
			return string.IsNullOrEmpty(path)
				? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity-stand-in", "PlayerPrefs.txt")
				: path;
		}

		static Dictionary<string, int> Read()
		{
			var path = Path();
			return !File.Exists(path) ? new Dictionary<string, int>()
				: File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
		}

		public static int GetInt(string key)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			var all = Read();
			all[key] = value;
			var path = Path();
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
			File.WriteAllLines(path, all.Select(p => p.Key + "=" + p.Value));
		}
	}
}
