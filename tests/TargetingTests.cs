/*
 * Tests how targets are discovered, hidden, revealed, selected and removed, how their indicators
 * and colours follow, and how zones react to them. NewTarget and Zone<T> make each object
 * inactive, set its fields and then activate it, and Zone also fills a discoverer's convoy and
 * level manager. Zones are driven by sending OnTriggerEnter and OnTriggerExit, and a target's
 * state follows its Detections, Stealth, Reveals and Selected values. Controller builds a
 * TargetController with HUD and map indicator prefabs, two colour definitions, a crosshair and a
 * select sound, and only the tests that check indicators or colours call it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TargetingTests : SceneTest
{
	/// <summary>
	/// Enemy targets are defined as Red and friendly ones as Green, and materials are compared with
	/// these exact values.
	/// </summary>
	static readonly Color Green = new Color(0, 1, 0, 1);
	static readonly Color Red = new Color(1, 0, 0, 1);

	/// <summary>
	/// Set by Controller so that HudOf can search the controller's children for indicators.
	/// </summary>
	TargetController controller;

	/// <summary>A TargetController with a HUD and a Map indicator factory; the map ignores friends.</summary>
	TargetController Controller()
	{
		MainCamera();
		var hudCamera = Make("HUD Camera").AddComponent<Camera>();

		var hud = Engine.Prefab("HUD Indicator").AddComponent<HUDIndicator>();
		hud.DiscoveredState = Clip("Discovered");
		hud.InvisibleState = Clip("Invisible");
		hud.SelectedState = Clip("Selected");
		hud.SelectedSpin = Clip("SelectedSpin");
		hud.VisibleState = Clip("Visible");
		hud.VisibleSpin = Clip("VisibleSpin");
		// Each indicator gets one mesh to colour; only the HUD one has a text mesh for the name.
		hud.Meshes = new[] { hud.gameObject.AddComponent<MeshRenderer>() };
		hud.Texts = new[] { hud.gameObject.AddComponent<TextMesh>() };

		var map = Engine.Prefab("Map Indicator").AddComponent<MapIndicator>();
		map.DiscoveredState = Clip("Discovered");
		map.InvisibleState = Clip("Invisible");
		map.SelectedState = Clip("Selected");
		map.VisibleState = Clip("Visible");
		map.Meshes = new[] { map.gameObject.AddComponent<MeshRenderer>() };
		map.Texts = new TextMesh[0];

		var go = Inactive("Targeting");
		controller = go.AddComponent<TargetController>();
		controller.HudCamera = hudCamera;
		controller.Definitions = new List<TargetPalletDefinition>
		{
			new TargetPalletDefinition { Code = TargetCode.Enemy, Color = Red },
			new TargetPalletDefinition { Code = TargetCode.Friendly, Color = Green },
		};
		controller.Indicators = new[]
		{
			new TargetIndicatorFactory { Prefab = hud, IgnoreCodes = new List<TargetCode>() },
			new TargetIndicatorFactory { Prefab = map, IgnoreCodes = new List<TargetCode> { TargetCode.Friendly } },
		};
		// The crosshair takes on the selected target's colour.
		controller.Crosshair = go.AddComponent<MeshRenderer>();
		controller.SelectTargetSoundSource = go.AddComponent<AudioSource>();
		controller.SelectTargetSound = new AudioClip { name = "Select" };
		go.active = true;
		return controller;
	}

	static Target NewTarget(string name, TargetCode code, float z = 50f)
	{
		var go = Inactive(name);
		go.transform.position = new Vector3(0, 0, z);
		var target = go.AddComponent<Target>();
		target.Code = code;
		target.DisplayName = name;
		go.AddComponent<TargetID>();
		go.active = true;
		return target;
	}

	static T Zone<T>(GameObject levelManager = null) where T : MonoBehaviour
	{
		var go = Inactive(typeof(T).Name);
		var zone = go.AddComponent<T>();
		var discoverer = zone as TargetDiscoverer;
		if (discoverer != null)
		{
			// Stealth is revealed by default; the first test turns this off to see stealth hide a
			// detected target.
			discoverer.RevealStealth = true;
			discoverer.m_VehiclesConv = Make("Convoy");
			discoverer.m_LevelManager = levelManager ?? Make("Level Manager");
		}
		go.active = true;
		return zone;
	}

	HUDIndicator HudOf(Target target)
	{
		// Inactive indicators are included, and Single fails unless exactly one HUD indicator has
		// this target as its Context.
		return controller.GetComponentsInChildren<HUDIndicator>(true).Single(i => i.Context == target);
	}

	[Fact]
	public void TargetIsDiscoveredHiddenRevealedSelectedAndDropped()
	{
		Controller();
		var target = NewTarget("T-80", TargetCode.Enemy);
		var discoverer = Zone<TargetDiscoverer>();
		var stealth = Zone<StealthArea>();
		var reveal = Zone<RevealArea>();
		var selector = Zone<TargetManualSelector>();
		selector.IgnoreCodes = new List<TargetCode>();
		Frames(1);

		var hud = HudOf(target);
		// The map indicator sits under the target, while HUD indicators stay under the controller.
		var map = target.GetComponentInChildren<MapIndicator>();
		Assert.True(hud.gameObject.active);
		Assert.Equal(Red, map.Meshes[0].material.color);
		Assert.Equal("T-80", hud.Texts[0].text);
		// An undetected target stays Invisible even though its HUD indicator object is active.
		Assert.Equal(TargetState.Invisible, target.State);

		// Detected but under stealth: still hidden, until a reveal area uncovers it.
		discoverer.RevealStealth = false;
		Enter(stealth, target);
		Enter(discoverer, target);
		Assert.Equal(TargetState.Invisible, target.State);
		Enter(reveal, target);
		Assert.Equal(TargetState.Visible, target.State);
		Frames(2);
		Assert.True(hud.enabled);
		// Two frames let the indicator update and start the Discovered animation.
		Assert.True(hud.GetComponent<Animation>().IsPlaying("Discovered"));
		// Behind the camera the marker is pinned to the nearest edge, in front of the HUD camera.
		target.transform.position = new Vector3(10, 0, -50);
		Frames(1);
		var onHud = controller.HudCamera.WorldToViewportPoint(hud.transform.position);
		// Viewport x = 1 is the right edge, which is nearest for a target at x = 10, and z > 0
		// keeps it in front of the HUD camera.
		Assert.Equal(1f, onHud.x, 3);
		Assert.True(onHud.z > 0);

		Enter(selector, target);
		Input.buttonsDown.Add("Fire1");
		// Fire1 is pressed while the target is in the selector zone, and the selection happens
		// over the following frames.
		Frames(3);
		Assert.Same(target, Target.Selection);
		Assert.Equal(TargetState.Selected, target.State);
		Assert.Equal(Red, controller.Crosshair.material.color);
		// The select sound plays exactly once.
		Assert.Equal("Select", controller.SelectTargetSoundSource.oneShots.Single().name);

		Exit(selector, target);
		// Leaving the selector zone clears the selection.
		Assert.Null(Target.Selection);
		Object.Destroy(target.gameObject);
		Frames(1);
		Assert.False(hud.gameObject.active);
		Assert.False(map.gameObject.active);
		// The destroyed target's indicators are deactivated and their Context cleared, but they
		// are kept.
		Assert.Null(hud.Context);
	}

	[Fact]
	public void StateOrderDetectionThenStealthThenSelection()
	{
		var target = NewTarget("BMP-1", TargetCode.Enemy);
		target.Selected = true;
		// Being selected shows nothing until the target is detected.
		Assert.Equal(TargetState.Invisible, target.State);
		target.Detections = 1;
		Assert.Equal(TargetState.Selected, target.State);
		target.Stealth = 2;
		// A Stealth count hides a detected, selected target; one Reveal brings the Selected state
		// back.
		Assert.Equal(TargetState.Invisible, target.State);
		target.Reveals = 1;
		Assert.Equal(TargetState.Selected, target.State);
		target.Selected = false;
		// Once it is no longer selected, a detected target falls back to Visible, and with no
		// detections to Invisible.
		Assert.Equal(TargetState.Visible, target.State);
		target.Detections = 0;
		Assert.Equal(TargetState.Invisible, target.State);
	}

	[Fact]
	public void ManualSelectionSkipsHiddenAndIgnoredAndMovesOn()
	{
		var selector = Zone<TargetManualSelector>();
		selector.IgnoreCodes = new List<TargetCode> { TargetCode.Friendly };
		var first = NewTarget("First", TargetCode.Enemy);
		var hidden = NewTarget("Hidden", TargetCode.Enemy);
		var friend = NewTarget("Friend", TargetCode.Friendly);
		var last = NewTarget("Last", TargetCode.Enemy);
		// Hidden has no detections and Friend is in IgnoreCodes, so neither is ever picked.
		foreach (var t in new[] { first, friend, last }) t.Detections = 1;
		foreach (var t in new[] { first, hidden, friend, last }) Enter(selector, t);

		var picks = new List<Target>();
		for (var press = 0; press < 3; press++)
		{
			Input.buttonsDown.Add("Fire1");
			Frames(5);
			picks.Add(Target.Selection);
		}
		// The search starts after the last pick and wraps round.
		Assert.Equal(new[] { last, first, last }, picks);
		// Moving to the next pick clears the Selected flag of the one before.
		Assert.False(first.Selected);
	}

	[Fact]
	public void FpsSelectorKeepsAnExistingSelectionAndDropsItsOwnOnExit()
	{
		var selector = Zone<TargetFpsSelector>();
		selector.IgnoreCodes = new List<TargetCode>();
		var a = NewTarget("A", TargetCode.Enemy);
		var b = NewTarget("B", TargetCode.Enemy);
		var hidden = NewTarget("Hidden", TargetCode.Enemy);
		a.Detections = b.Detections = 1;

		Enter(selector, hidden);
		// An undetected target is not selected on entry.
		Assert.Null(Target.Selection);
		Enter(selector, a);
		Enter(selector, b);
		// B entering does not replace A's selection.
		Assert.Same(a, Target.Selection);
		Exit(selector, b);
		// B leaving keeps A selected; only A leaving clears it.
		Assert.Same(a, Target.Selection);
		Exit(selector, a);
		Assert.Null(Target.Selection);
	}

	[Fact]
	public void FpsSelectorSelectsAgainOnceTheSelectedTargetIsDestroyed()
	{
		var selector = Zone<TargetFpsSelector>();
		selector.IgnoreCodes = new List<TargetCode>();
		var confirmation = Zone<Confirmation>();
		var t80 = NewTarget("T-80", TargetCode.Enemy);
		// The StealthTarget starts disabled so Confirmation can enable it.
		t80.gameObject.AddComponent<StealthTarget>().enabled = false;
		var bmd = NewTarget("BMD-4", TargetCode.Enemy);
		t80.Detections = bmd.Detections = 1;
		Enter(selector, t80);
		Enter(confirmation, t80);
		// 41 frames of 0.1 s pass the four-second confirmation, so the T-80 is destroyed.
		Frames(41);

		Assert.False(t80);
		Enter(selector, bmd);
		// With the destroyed target gone, the next target to enter is selected.
		Assert.Same(bmd, Target.Selection);
	}

	[Fact]
	public void IndicatorsGoBackToTheirOwnFactories()
	{
		Controller();
		var friend = NewTarget("Friend", TargetCode.Friendly);
		var enemy = NewTarget("Enemy", TargetCode.Enemy);
		var friendHud = HudOf(friend);
		var enemyMap = enemy.GetComponentInChildren<MapIndicator>();
		// The map factory ignores friends, so the friend has no map indicator.
		Assert.Null(friend.GetComponentInChildren<MapIndicator>());
		Assert.Equal(Green, friendHud.Meshes[0].material.color);
		enemy.Detections = 1;
		enemy.Selected = true;
		// The enemy is shown detected and selected for two frames before both targets are
		// destroyed.
		Frames(2);

		Object.Destroy(friend.gameObject);
		Object.Destroy(enemy.gameObject);
		Frames(1);
		var next = NewTarget("Next", TargetCode.Enemy);
		Frames(2);

		var huds = controller.GetComponentsInChildren<HUDIndicator>(true);
		// Still only two HUD indicators: the new target reuses a released one instead of getting a
		// third.
		Assert.Equal(2, huds.Length);
		var reused = huds.Single(h => h.gameObject.active);
		Assert.Same(next, reused.Context);
		// The selected enemy's indicator now shows an undetected target.
		Assert.False(reused.enabled);
		Assert.True(reused.GetComponent<Animation>().IsPlaying("Invisible"));
		// The spin from the earlier selection has stopped on the reused indicator.
		Assert.False(reused.GetComponent<Animation>().IsPlaying("SelectedSpin"));
		// The enemy's map indicator object is reused and now sits under the new target.
		Assert.Same(enemyMap, next.GetComponentInChildren<MapIndicator>());
		Assert.Equal(Red, enemyMap.Meshes[0].material.color);
	}

	[Fact]
	public void ColoursFollowDefinitionsAndCodeChanges()
	{
		Controller();
		var body = Inactive("Body");
		var renderer = body.AddComponent<TargetRenderer>();
		var target = NewTarget("Truck", TargetCode.Friendly);
		renderer.Parent = target;
		body.active = true;
		Frames(1);
		// Colors lists Green before Red although the definitions list Enemy first, so its order is
		// not that of the definitions.
		Assert.Equal(new[] { Green, Red }, TargetController.Colors);
		Assert.Equal(Green, renderer.GetComponent<Renderer>().material.color);

		target.Code = TargetCode.Enemy;
		// Changing the code recolours the body and the HUD mesh at once, without running a frame.
		Assert.Equal(Red, renderer.GetComponent<Renderer>().material.color);
		Assert.Equal(Red, HudOf(target).Meshes[0].material.color);
	}

	[Fact]
	public void ZonesReactOnlyToSeenTargets()
	{
		var manager = Make("Level Manager");
		var radio = manager.AddComponent<AudioManager>();
		var source = manager.AddComponent<AudioSource>();
		radio.m_FirstRequestAudio = new AudioClip { name = "First request" };
		radio.m_SecondRequestAudio = new AudioClip { name = "Second request" };
		radio.m_NegativeContactAudio = new AudioClip { name = "Negative contact" };
		var raptor = Zone<Raptor1Discoverer>();
		var needId = Zone<NeedID>();
		var engage = Zone<EnemyEngage>();
		// The radio zones sit under the manager, whose AudioSource collects the radio clips
		// checked below.
		foreach (var z in new Component[] { raptor, needId, engage }) z.transform.parent = manager.transform;
		var sound = new AudioClip { name = "Beep" };
		var missile = Zone<MissileDiscoverer>();
		missile.Sound = sound;
		missile.AudioSource = missile.gameObject.AddComponent<AudioSource>();
		var acquired = Zone<TargetAquired>();
		acquired.Sound = sound;
		acquired.AudioSource = acquired.gameObject.AddComponent<AudioSource>();

		var target = NewTarget("MT-LB", TargetCode.Enemy);
		Enter(engage, target);
		Enter(acquired, target);
		Assert.Empty(source.oneShots);
		// Before any detection, entering the engage and acquired zones plays nothing.
		Assert.Empty(acquired.AudioSource.oneShots);

		Enter(raptor, target);
		Enter(needId, target);
		Enter(engage, target);
		Enter(acquired, target);
		Enter(missile, target);
		Assert.Equal(new[] { "First request", "Second request", "Negative contact" },
			source.oneShots.Select(c => c.name));
		Assert.Single(acquired.AudioSource.oneShots);
		Assert.Single(missile.AudioSource.oneShots);
		// The Raptor, NeedID and missile zones each add one detection; leaving all three brings
		// the target back to Invisible.
		Assert.Equal(3, target.Detections);
		Exit(raptor, target);
		Exit(needId, target);
		Exit(missile, target);
		Assert.Equal(TargetState.Invisible, target.State);
	}

	[Fact]
	public void ConfirmationRemovesASeenTargetAfterFourSeconds()
	{
		var zone = Zone<Confirmation>();
		var keep = Zone<Confirmation>();
		// This zone keeps its target instead of destroying it.
		keep.DestroyTarget = false;
		var target = NewTarget("BTR", TargetCode.Enemy);
		var stealth = target.gameObject.AddComponent<StealthTarget>();
		stealth.enabled = false;
		var kept = NewTarget("BRDM", TargetCode.Enemy);
		kept.gameObject.AddComponent<StealthTarget>().enabled = false;
		Enter(zone, target);
		Enter(keep, kept);
		// Entering the zone enables the target's StealthTarget at once.
		Assert.True(stealth.enabled);
		Frames(39);
		Assert.True(target);
		Frames(2);
		// 39 frames, 3.9 s, leave the target alive; two more, 4.1 s, destroy it and remove it from
		// Target.Targets.
		Assert.False(target);
		Assert.False(Target.Targets.ContainsKey(target.gameObject));
		Assert.True(kept);
	}
}
