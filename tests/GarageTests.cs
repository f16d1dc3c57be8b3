/*
 * Tests the training garage and the study screen by building their scripts on bare objects and
 * filling public GameObject fields through reflection. It then clicks buttons, feeds touch, scroll
 * and mouse input, and checks which objects are active. Managers are created inactive and switched
 * on only after every field is set, so their scripts wake with the objects in place. One theory
 * finds the thirty model buttons and the thirty description buttons by their shape alone.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The training garage (J8) and the study screen (J9).</summary>
public class GarageTests : SceneTest
{
	/// <summary>Fills each of the script's GameObject fields with a new object, under parent.</summary>
	static GameObject[] Fill(Component script, Transform parent, Func<FieldInfo, bool> which = null)
	{
		// Only public fields typed GameObject count. Each new object takes its field's name, so
		// results are checked by name. The array follows the order GetFields returns, which the
		// index lookups below rely on.
		return script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && (which == null || which(f)))
			.Select(f =>
			{
				var go = Make(f.Name, parent);
				f.SetValue(script, go);
				return go;
			}).ToArray();
	}

	static string[] Active(GameObject[] objects)
	{
		return objects.Where(o => o.active).Select(o => o.name).ToArray();
	}

	[Fact]
	public void GarageShowsOneVehicleInStepWithInfraredAndItsInfoAndText()
	{
		var camera = MainCamera().gameObject.AddComponent<CameraMove>();
		var manager = Inactive("Garage Manager");
		var vehicles = manager.AddComponent<VehicleManagerScrip>();
		var info = manager.AddComponent<InfoIDManager>();
		var texts = manager.AddComponent<TextIDManager>();
		// Leaves out three GameObject fields that are not vehicle models.
		var models = Fill(vehicles, manager.transform, f => !new[] { "m_LevelManager", "PanelText", "PanelInfo" }.Contains(f.Name));
		var normal = new Material { name = "Normal" };
		var infrared = new Material { name = "Infrared" };
		foreach (var model in models)
		{
			var toggle = model.AddComponent<ToggleMat>();
			toggle.Renderers = new Renderer[] { model.AddComponent<MeshRenderer>() };
			toggle.NormalMaterial = normal;
			toggle.InfraredMaterial = infrared;
			// Only bv_206 is small; the camera's nearest distance is 5.5 for it against 7.5 for
			// the tank below.
			model.AddComponent<VehicleSize>().isSmall = model.name == "bv_206";
		}
		var panel = Make("Panel Info");
		var infos = Fill(info, panel.transform, f => f.Name.StartsWith("Info_"));
		info.InfoButton = Make("Info Button");
		var descriptions = Fill(texts, manager.transform);
		vehicles.m_LevelManager = manager;
		var ir = Make("IR").AddComponent<InfraredButton>();
		ir.m_LevelManager = manager;
		vehicles.IrButtonScript = ir;
		var more = info.InfoButton.AddComponent<MoreInfoButton>();
		more.m_VehicleManager = vehicles;
		more.m_InfoIDManager = info;
		more.PanelInfo = panel;
		var close = panel.AddComponent<PanelClick>();
		close.PanelInfo = panel;
		close.m_LevelManager = manager;
		var lights = Make("Lights").AddComponent<LightsOn>();
		lights.IR_buttonLit = Make("IR lit");
		manager.active = true;
		Frames(1);
		Assert.False(lights.IR_buttonLit.active);

		Func<int, VehicleButton> button = id =>
		{
			var b = Make("Vehicle " + id).AddComponent<VehicleButton>();
			b.m_LevelManager = manager;
			b.MyID = id;
			return b;
		};
		Click(button(9));
		Assert.Equal(new[] { "m1a2_abram_army" }, Active(models));
		Assert.Equal(7.5f, camera.minDistance);
		Click(ir);
		Click(lights);
		Assert.True(lights.IR_buttonLit.active);
		Assert.Same(infrared, models[9].GetComponent<MeshRenderer>().material);

		// Switching vehicles keeps infrared on: the newly shown model starts in IR with the
		// infrared material.
		Click(button(4));
		Assert.Equal(new[] { "bv_206" }, Active(models));
		Assert.True(models[4].GetComponent<ToggleMat>().InIR);
		Assert.Same(infrared, models[4].GetComponent<MeshRenderer>().material);
		Assert.Equal(5.5f, camera.minDistance);
		Click(button(9));
		Assert.True(models[9].GetComponent<ToggleMat>().InIR);

		Click(more);
		Assert.Equal(new[] { "Info_M1A2_ABRAMS" }, Active(infos));
		Assert.False(info.InfoButton.active);
		// Closing hides every info object and the panel and brings the info button back; More Info
		// then reopens the panel.
		Click(close);
		Assert.Empty(Active(infos));
		Assert.False(panel.active);
		Assert.True(info.InfoButton.active);
		Click(more);
		Assert.True(panel.active);

		var text = Make("Text button").AddComponent<TextIDScript>();
		text.m_LevelManager = manager;
		text.MyID = 2;
		Click(text);
		Assert.Equal(new[] { "Text_BMP3" }, Active(descriptions));
	}

	/// <summary>The model buttons and the description buttons: 30 classes of each kind.</summary>
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void EachButtonHidesAllAtStartAndShowsOnlyItsOwn(bool descriptions)
	{
		// Button classes are found by shape: a non-public instance OnClick, exactly 30 GameObject
		// fields, and fields starting with _text_ only for description buttons.
		var kinds = typeof(VehicleManagerScrip).Assembly.GetTypes()
			.Where(t => t.GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic) != null)
			.Where(t => t.GetFields().Count(f => f.FieldType == typeof(GameObject)) == 30)
			.Where(t => t.GetFields().Any(f => f.Name.StartsWith("_text_")) == descriptions).ToArray();
		Assert.Equal(30, kinds.Length);
		foreach (var kind in kinds)
		{
			var go = Inactive(kind.Name);
			var script = go.AddComponent(kind);
			var objects = Fill(script, null);
			go.active = true;
			Frames(1);
			Assert.Empty(Active(objects));
			Click(script);
			// Only the lowercase "text" is stripped. A shown object named _text_lav25 becomes
			// lav25, and a class named LAV25_Button normalises to lav25button, which starts with
			// it. Single fails if no object or more than one is shown.
			var shown = Active(objects).Single().Replace("_", "").Replace("text", "").ToLowerInvariant();
			Assert.StartsWith(shown, kind.Name.Replace("_", "").ToLowerInvariant());
		}
	}

	[Fact]
	public void OrbitFollowsDragPinchAndScrollWithinItsLimits()
	{
		var camera = MainCamera().gameObject.AddComponent<CameraMove>();
		camera.target = Make("Turntable").transform;
		camera.pinchSpeed = 1f;
		Frames(1);

		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(10, 0) } };
		Frames(1, 0.2f);
		var angles = camera.transform.eulerAngles;
		// One 0.2 s frame with a 10-pixel sideways drag must leave yaw at 35 and pitch at 10
		// degrees, with the camera 10 units from the origin.
		Assert.Equal(35f, angles.y, 3);
		Assert.Equal(10f, angles.x, 3);
		Assert.Equal(10f, camera.transform.position.magnitude, 3);

		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, -100) } };
		Frames(1, 0.2f);
		// A 100-pixel downward drag leaves pitch at 80 degrees, the limit expected here.
		Assert.Equal(80f, camera.transform.eulerAngles.x, 3);

		// Two touches 300 pixels apart each move 50 outward, a spreading pinch, which takes the
		// distance down to its minimum.
		Input.touches = new[]
		{
			new Touch { phase = TouchPhase.Moved, position = new Vector2(0, 0), deltaPosition = new Vector2(-50, 0) },
			new Touch { phase = TouchPhase.Moved, position = new Vector2(300, 0), deltaPosition = new Vector2(50, 0) },
		};
		Frames(1, 0.2f);
		Assert.Equal(camera.minDistance, camera.distance);

		Input.touches = new Touch[0];
		// While a UI widget is hovered the scroll wheel is ignored; once the hover is cleared, the
		// same scroll takes the distance to its maximum.
		UICamera.hoveredObject = Make("Widget");
		Input.axes["Mouse ScrollWheel"] = 100f;
		Frames(1, 0.2f);
		Assert.Equal(camera.minDistance, camera.distance);
		UICamera.hoveredObject = null;
		Frames(1, 0.2f);
		Assert.Equal(camera.maxDistance, camera.distance);
	}

	[Fact]
	public void StudyScreenShowsOneModelAtATime()
	{
		var names = new[] { "aav71a1", "bv206", "RG33", "M_ATV", "Caiman", "KTO_Rosamak", "LAV25", "m1a2_abram_army", "m2bradly", "m109a6_paladin", "m113a3", "m1126_stryker" };
		var models = names.Select(n => Make(n)).ToArray();
		var go = Inactive("Study");
		var study = go.AddComponent<GUIsound>();
		var orbit = go.AddComponent<CameraMove>();
		// Fills skin1 to skin12 by reflection, one GUISkin per field.
		for (var i = 1; i <= 12; i++) typeof(GUIsound).GetField("skin" + i).SetValue(study, new GUISkin());
		go.active = true;
		Frames(1);
		Assert.Empty(Active(models));
		Assert.Contains(GUI.drawn, d => d.Value == "Select a Vehicle to Study");

		Action<Rect> click = rect =>
		{
			Event.current.mousePosition = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
			Event.current.clickCount = 1;
			Frames(1);
		};
		// Toggles are picked by their 175 width, and their drawn order matches the names array, so
		// toggles[3] shows M_ATV and toggles[9] shows m109a6_paladin.
		var toggles = GUI.drawn.Where(d => d.Key.width == 175).Select(d => d.Key).ToArray();
		Assert.Equal(12, toggles.Length);
		click(toggles[3]);
		Assert.Equal(new[] { "M_ATV" }, Active(models));
		Assert.False(orbit.enabled);
		click(toggles[9]);
		// A second click on the same toggle leaves its model shown.
		click(toggles[9]);
		Assert.Equal(new[] { "m109a6_paladin" }, Active(models));
		Frames(1);
		Assert.Contains(GUI.drawn, d => d.Value == "M109A6 Paladin");

		// With the mouse away from the toggles the orbit is enabled again; it was off after a
		// toggle was clicked.
		Event.current.mousePosition = new Vector2(500, 100);
		Frames(1);
		Assert.True(orbit.enabled);
		click(GUI.drawn.First(d => d.Value == "EXIT").Key);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}
}
