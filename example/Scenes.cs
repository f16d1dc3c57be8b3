/*
 * Builds the two scenes the console host drives from the game's scripts, and gives the host typed
 * handles to the parts it reads, clicks or moves. BuildLevelSelect wires a LevelUnlocker and four
 * ActivateLevel buttons. BuildLevel wires a level manager carrying scoring, target, award and
 * panel scripts, plus HUD labels, answer buttons and a convoy of target locations. Each scripted
 * object is kept inactive while its fields are set and switched on last, so scripts that start on
 * activation find them wired. Level.Step plays the part of physics: it sends trigger messages as
 * targets cross the stretches of road registered with Zone, then runs one frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>The level-select scene's parts that the host reads or clicks.</summary>
public class LevelSelect
{
	public LevelUnlocker Unlocker;
	public ActivateLevel[] Levels;
	/// <summary>
	/// Indexed by level number minus one. Entry 0 is null because level 1 has no required label, so
	/// readers must start at index 1, as the host's menu does with n &gt; 1.
	/// </summary>
	public GameObject[] RequiredLabels;
	/// <summary>
	/// Also indexed by level number minus one. The host takes an active sprite after a level
	/// button's click as the sign that the level is open.
	/// </summary>
	public GameObject[] LevelSprites;
}

/// <summary>A level scene's parts that the host reads, clicks or moves.</summary>
public class Level
{
	public GameObject Manager;
	public Scoring Scoring;
	public TargetManager TargetManager;
	public Camera MainCamera, TankCamera, HudCamera;
	public UIImageButton[] Buttons;
	public GameObject AAR, Failure, PanelUAV, MainGUI;
	public GameObject[] Grades;
	public UILabel Penalty, Missed;
	/// <summary>The award banners, indexed by AchievementManager.AchievementType.</summary>
	public UISprite[] Banners;
	public GameObject Convoy;
	public PauseButton Pause;
	public ResumeButton Resume;
	public ZoomInButton ZoomIn;
	public ZoomOutButton ZoomOut;
	public CamSwitcher CamSwitcher;
	public InfraredButton Infrared;
	/// <summary>
	/// Each registered zone with its stretch of road. Vector2.x is the lower and y the upper world
	/// z bound, and both bounds count as inside.
	/// </summary>
	readonly List<KeyValuePair<Component, Vector2>> zones = new List<KeyValuePair<Component, Vector2>>();
	/// <summary>
	/// The zone and target pairs that are inside now. Step compares against this set so that a
	/// message goes out only when a pair's state changes.
	/// </summary>
	readonly HashSet<KeyValuePair<Component, GameObject>> inside = new HashSet<KeyValuePair<Component, GameObject>>();

	/// <summary>
	/// Registers a trigger zone covering from..to along world z. Step tests zones in the order they
	/// were registered.
	/// </summary>
	internal void Zone(Component zone, float from, float to)
	{
		zones.Add(new KeyValuePair<Component, Vector2>(zone, new Vector2(from, to)));
	}

	/// <summary>
	/// The host's physics: a target inside a zone's stretch of road triggers it. Then one frame.
	/// </summary>
	public void Step(float seconds)
	{
		// For every zone and every target, the target's world z is tested against the stretch.
		// Example: with GameIntro at 100 to 105, a target moving from z 99 to 101 gets
		// OnTriggerEnter once, nothing while it stays inside, and OnTriggerExit once it passes
		// 105.
		foreach (var zone in zones)
			foreach (var target in Target.Targets.Select(p => p.Key).ToList())
			{
				// Unity's bool test on an object is false once it is destroyed, so removed targets
				// and zones are skipped.
				if (!target || !zone.Key) continue;
				var z = target.transform.position.z;
				var pair = new KeyValuePair<Component, GameObject>(zone.Key, target);
				var now = z >= zone.Value.x && z <= zone.Value.y;
				if (now == inside.Contains(pair)) continue;
				if (now) inside.Add(pair); else inside.Remove(pair);
				// The target's Collider goes along as the message argument, as a trigger callback
				// receives it.
				zone.Key.gameObject.SendMessage(now ? "OnTriggerEnter" : "OnTriggerExit", target.GetComponent<Collider>());
			}
		Engine.Frame(seconds);
	}

	/// <summary>
	/// The level counts as over once the after-action panel is active.
	/// </summary>
	public bool Over { get { return AAR.active; } }

	/// <summary>The awards whose banner is on screen now.</summary>
	public IEnumerable<AchievementManager.AchievementType> AwardsShowing()
	{
		// Example: if only Banners[2] is active, the result is the single AchievementType with
		// value 2. Its object is named Achievement_03 because the names count from 1.
		return Enumerable.Range(0, Banners.Length).Where(i => Banners[i].gameObject.active)
			.Select(i => (AchievementManager.AchievementType)i);
	}
}

/// <summary>
/// The host's part: it builds the scenes from the game's scripts, as the editor's scenes join them.
/// Art is a blank placeholder: a renderer with an empty material.
/// </summary>
public static class Scenes
{
	/// <summary>Answer names, in the order of LevelRandomizer.SetUpButtonArray's buttonIDs.</summary>
	public static readonly string[] Vehicles =
	{
		"BMD4", "BMP1", "BMP3", "BREMK", "BV206", "CAIMAN", "CV9035mk3", "HUMMER", "FENNEK_MRAT", "Abrams",
		"BRADLEY", "PALADIN", "M113A3", "M270_MLRS", "M1126_STRYKER", "MATV", "MAXXPRO", "MAZDA_PICKUP",
		"MIGHTYMAX", "MIGHTYMAX_IRAQ", "1986_FRONTIER", "MTLB", "RG31", "SA-6", "SA-8_GECKO", "SPZ_PUMA",
		"T80", "T90", "TOYOTA_BJ45", "TOYOTA_BJ45_106",
	};

	/// <summary>
	/// Vehicles indexes whose targets VehiclePrefab codes as Friendly. Every other id becomes
	/// Enemy.
	/// </summary>
	static readonly int[] Friendly = { 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 22, 25 };

	/// <summary>
	/// Sets the active state before anything is added, which lets callers build objects inactive.
	/// </summary>
	static GameObject Make(string name, Transform parent = null, bool active = true)
	{
		var go = new GameObject(name);
		go.active = active;
		if (parent != null) go.transform.parent = parent;
		return go;
	}

	static GameObject Tagged(string name, string tag)
	{
		var go = Make(name);
		go.tag = tag;
		return go;
	}

	/// <summary>
	/// Adds the UILabel before T, so HUD scripts such as TargetNumber, which write to
	/// GetComponent&lt;UILabel&gt;() on their own object, have a label there. Returns the T
	/// component.
	/// </summary>
	static T Label<T>(string name, Transform parent) where T : Component
	{
		var go = Make(name, parent);
		go.AddComponent<UILabel>();
		return go.AddComponent<T>();
	}

	public static LevelSelect BuildLevelSelect()
	{
		Tagged("GameData", "GameData").AddComponent<GameData>();
		var go = Tagged("LevelUnlocker", "LevelUnlocker");
		// The unlocker is held inactive until every field below is assigned.
		go.active = false;
		var scene = new LevelSelect { Unlocker = go.AddComponent<LevelUnlocker>() };
		var u = scene.Unlocker;
		u.Level2RequiredLabel = Make("Level 2 required");
		u.Level3RequiredLabel = Make("Level 3 required");
		u.Level4RequiredLabel = Make("Level 4 required");
		u.DefaultSprite = Make("Default");
		u.Level1Sprite = Make("Level 1", null, false);
		u.Level2Sprite = Make("Level 2", null, false);
		u.Level3Sprite = Make("Level 3", null, false);
		u.Level4Sprite = Make("Level 4", null, false);
		u.PanelUserInterface = Make("Panel");
		u.LabelLvl1 = Make("Label 1", null, false);
		u.LabelLvl2 = Make("Label 2", null, false);
		u.LabelLvl3 = Make("Label 3", null, false);
		u.LabelLvl4 = Make("Label 4", null, false);
		u.lvl2Button = Make("Level 2 button").AddComponent<UIImageButton>();
		scene.RequiredLabels = new[] { null, u.Level2RequiredLabel, u.Level3RequiredLabel, u.Level4RequiredLabel };
		scene.LevelSprites = new[] { u.Level1Sprite, u.Level2Sprite, u.Level3Sprite, u.Level4Sprite };
		scene.Levels = Enumerable.Range(1, 4).Select(n =>
		{
			var button = Make("Level button " + n).AddComponent<ActivateLevel>();
			button.LevelNumber = n;
			return button;
		}).ToArray();
		// Switching the unlocker on last lets its start-up code see the labels, sprites and
		// buttons set above.
		go.active = true;
		return scene;
	}

	/// <summary>
	/// Level n: ten targets on the convoy (seven from level 3), a detection zone that reveals them,
	/// the GameIntro zone that starts each encounter and the Fire zone that ends it.
	/// </summary>
	public static Level BuildLevel(int number)
	{
		var level = new Level();
		Tagged("GameData", "GameData").AddComponent<GameData>();
		var uiRoot = Make("UI Root");
		uiRoot.AddComponent<UIRoot>();

		// The UAV and tank cameras both carry the MainCamera tag. CamSwitcher is given each one
		// directly below.
		level.MainCamera = Tagged("UAV Camera", "MainCamera").AddComponent<Camera>();
		level.MainCamera.transform.position = new Vector3(-150, 60, 120);
		level.TankCamera = Tagged("Tank Camera", "MainCamera").AddComponent<Camera>();
		level.HudCamera = Make("HUD Camera", uiRoot.transform).AddComponent<Camera>();

		var manager = level.Manager = Tagged("Level Manager", "LevelManager");
		// The manager stays inactive while its scripts are added and wired, and it is switched on
		// at the end of the build.
		manager.active = false;
		var m = manager.transform;
		manager.AddComponent<AudioSource>();
		var scoring = level.Scoring = manager.AddComponent<Scoring>();
		var randomizer = manager.AddComponent<LevelRandomizer>();
		level.TargetManager = manager.AddComponent<TargetManager>();
		var awards = manager.AddComponent<AchievementManager>();
		var audio = manager.AddComponent<AudioManager>();
		manager.AddComponent<CameraControl>().m_tcScript = level.TargetManager;
		var panels = manager.AddComponent<LevelPanels>();
		awards.NGUIRoot = uiRoot;
		awards.m_AchievementSound = new AudioClip { name = "Achievement" };
		audio.m_WrongAnswer = new AudioClip { name = "Wrong" };
		audio.m_TargetAcquiredAudio = new AudioClip { name = "Target acquired" };
		// The banners are created inactive, so one shows only when award code activates it.
		// AwardsShowing reads that state.
		level.Banners = Enumerable.Range(1, 20)
			.Select(i => Make(string.Format("Sprite (Achievement_{0:D2})", i), m, false).AddComponent<UISprite>()).ToArray();

		level.MainGUI = Make("Main GUI", uiRoot.transform);
		level.PanelUAV = Make("Panel UAV", uiRoot.transform);
		level.AAR = Make("AAR", uiRoot.transform, false);
		level.Failure = Make("Failure", uiRoot.transform, false);
		// Grades run from worst to best, F to A+, and all start hidden under AAR. The report
		// strips the six-character "Grade " prefix, so "Grade A+" prints as A+.
		level.Grades = new[] { "F", "D", "C", "B", "A", "A+" }.Select(g => Make("Grade " + g, level.AAR.transform, false)).ToArray();
		panels.m_PanelAAR = level.AAR;
		panels.m_PanelFailure = level.Failure;
		panels.m_PanelUAV = level.PanelUAV;
		panels.m_PanelMainGUI = level.MainGUI;

		// Each answer button is built inactive and switched on once its TargetIDButton points at
		// the manager, to which its guesses are broadcast.
		level.Buttons = Enumerable.Range(1, 6).Select(i =>
		{
			var go = Make("Answer " + i, level.MainGUI.transform, false);
			go.AddComponent<UISprite>();
			go.AddComponent<TargetIDButton>().m_LevelManager = manager;
			go.active = true;
			return go.AddComponent<UIImageButton>();
		}).ToArray();

		var convoy = level.Convoy = Make("Convoy", m);
		convoy.AddComponent<ConvoySpeed>();
		// Levels 1 and 2 get ten targets and levels 3 and 4 get seven. This count also sets
		// Scoring.AllTargets.
		var count = number < 3 ? 10 : 7;
		randomizer.buttons = level.Buttons;
		randomizer.goTargetLocations = Enumerable.Range(0, count).Select(i =>
		{
			var location = Make("Location " + i, convoy.transform);
			// Locations trail each other 60 units apart along the convoy's local z: location 0 is
			// at 0 and location 9 at -540.
			location.transform.localPosition = new Vector3(0, 0, -60 * i);
			return location;
		}).ToArray();
		// Twenty-nine prefabs with ids 0 to 28. Each id is both the prefab's Vehicles index and
		// its answer buttonID.
		randomizer.goTargetPrefabs = Enumerable.Range(0, 29).Select(VehiclePrefab).ToArray();

		scoring.AllTargets = count;
		scoring.GuessesPerTarget = 3;
		scoring.LevelNumber = number;
		scoring.m_VehiclesConv = convoy;
		scoring.m_LevelManager = manager;
		// m_Sprite4 to m_Sprite9 map in order onto Grades, from F to A+.
		scoring.m_Sprite4 = level.Grades[0];
		scoring.m_Sprite5 = level.Grades[1];
		scoring.m_Sprite6 = level.Grades[2];
		scoring.m_Sprite7 = level.Grades[3];
		scoring.m_Sprite8 = level.Grades[4];
		scoring.m_Sprite9 = level.Grades[5];

		Label<GameTime>("Game Time", m).m_ScoreManager = manager;
		var penalty = Label<Penalty>("Penalty", m);
		penalty.m_ScoreManager = manager;
		// The host watches this label's text and prints each new, non-empty penalty.
		level.Penalty = penalty.GetComponent<UILabel>();
		Label<TargetDistance>("Target Distance", m).AMScript = awards;
		Label<Coordinate_x>("Coordinate x", m);
		Label<Coordinate_y>("Coordinate y", m);
		Label<TargetNumber>("Targets identified", m);
		Label<TargetPassed>("Targets passed", m);
		level.Missed = Label<TargetsMissed>("Targets missed", m).GetComponent<UILabel>();

		level.Pause = Make("Pause", m).AddComponent<PauseButton>();
		level.Pause.m_LevelManager = manager;
		level.Resume = Make("Resume", level.MainGUI.transform).AddComponent<ResumeButton>();
		level.Resume.m_LevelManager = manager;
		level.ZoomIn = Make("Zoom in", level.MainGUI.transform).AddComponent<ZoomInButton>();
		level.ZoomIn.m_LevelManager = manager;
		level.ZoomOut = Make("Zoom out", level.MainGUI.transform).AddComponent<ZoomOutButton>();
		level.ZoomOut.m_LevelManager = manager;
		level.Infrared = Make("Infrared", level.MainGUI.transform).AddComponent<InfraredButton>();
		level.Infrared.m_LevelManager = manager;
		// Same build pattern: the switcher is wired while inactive and switched on after its
		// cameras and manager are set.
		var switcher = Make("Camera switch", uiRoot.transform, false);
		level.CamSwitcher = switcher.AddComponent<CamSwitcher>();
		level.CamSwitcher._CameraUAV1 = level.MainCamera;
		level.CamSwitcher._CameraTank = level.TankCamera;
		level.CamSwitcher._HudCamera = level.HudCamera;
		level.CamSwitcher.m_LevelManager = manager;
		switcher.active = true;

		// Built inactive, given stealth revealing, the convoy and the manager, and then activated.
		var discoverer = Make("Detection", null, false).AddComponent<TargetDiscoverer>();
		discoverer.RevealStealth = true;
		discoverer.m_VehiclesConv = convoy;
		discoverer.m_LevelManager = manager;
		discoverer.gameObject.active = true;
		// The zones overlap along z. A target enters detection at 60, crosses GameIntro at 100 to
		// 105 and Fire at 140 to 145, and stays detected until it passes 200.
		level.Zone(discoverer, 60, 200);
		var intro = Make("Game Intro").AddComponent<GameIntro>();
		intro.m_LevelManager = manager;
		level.Zone(intro, 100, 105);
		var fire = Make("Fire").AddComponent<Fire>();
		fire.m_LevelManager = manager;
		level.Zone(fire, 140, 145);

		// Activated last, after every reference above is set.
		manager.active = true;
		return level;
	}

	/// <summary>
	/// Makes the prefab for one vehicle id. It takes its name and display name from Vehicles, gets
	/// a Friendly or Enemy code, carries the buttonID that answers are checked against, and has a
	/// ToggleMat with one renderer for infrared swaps.
	/// </summary>
	static GameObject VehiclePrefab(int id)
	{
		var prefab = Engine.Prefab(Vehicles[id]);
		var target = prefab.AddComponent<Target>();
		target.Code = Friendly.Contains(id) ? TargetCode.Friendly : TargetCode.Enemy;
		target.DisplayName = Vehicles[id];
		// The host's Guess and TargetManager.GuessTarget compare this value with the clicked
		// button's buttonID.
		prefab.AddComponent<TargetID>().buttonID = id;
		prefab.AddComponent<StealthTarget>();
		var toggle = prefab.AddComponent<ToggleMat>();
		toggle.Renderers = new Renderer[] { prefab.AddComponent<MeshRenderer>() };
		// ToggleMaterial flips the renderer between these two materials on each broadcast.
		toggle.NormalMaterial = new Material { name = "Camouflage" };
		toggle.InfraredMaterial = new Material { name = "Infrared" };
		return prefab;
	}
}
