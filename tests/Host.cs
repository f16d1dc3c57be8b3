using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part for tests: each test starts in an empty scene with its own PlayerPrefs file.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		// Drops the last test's selection, even a destroyed one, which Selected = false can't clear.
		typeof(Target).GetField("_selection", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Application.LoadLevel("Test");
		Engine.Frame(0f);
		Time.timeScale = 1f;
		Input.buttonsDown.Clear();
		Input.axes.Clear();
		Input.touches = new Touch[0];
		UICamera.hoveredObject = null;
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt"));
	}

	/// <summary>An inactive object: its scripts wake when Activate sets their fields first.</summary>
	protected static GameObject Inactive(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		go.active = false;
		if (parent != null) go.transform.parent = parent;
		return go;
	}

	protected static GameObject Make(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent;
		return go;
	}

	protected static void Frames(int count, float seconds = 0.1f)
	{
		for (var i = 0; i < count; i++) Engine.Frame(seconds);
	}

	/// <summary>Runs frames until a target other than the last one is selected, or the AAR shows.</summary>
	protected static Transform NextEncounter(Level level, Transform last = null)
	{
		for (var i = 0; i < 2000 && !level.Over; i++)
		{
			var selected = level.TargetManager.selectedTarget;
			if (selected != null && selected != last) return selected;
			level.Step(0.1f);
		}
		return null;
	}

	protected static void Enter(Component zone, Component other)
	{
		zone.gameObject.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
	}

	protected static void Exit(Component zone, Component other)
	{
		zone.gameObject.SendMessage("OnTriggerExit", other.GetComponent<Collider>());
	}

	protected static void Click(Component button)
	{
		button.gameObject.SendMessage("OnClick");
	}

	protected static Camera MainCamera()
	{
		var go = Make("Main Camera");
		go.tag = "MainCamera";
		return go.AddComponent<Camera>();
	}

	protected static AnimationClip Clip(string name)
	{
		return new AnimationClip { name = name };
	}
}
