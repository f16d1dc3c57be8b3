/*
 * Drives the menu scripts either by clicking immediate-mode GUI controls or by sending them
 * OnClick or OnMouseDown, then checks the loaded scene, the quit request, sprite names,
 * PlayerPrefs values and which objects are active or destroyed. ClickGui draws one frame so that
 * GUI.drawn holds each control's rect, puts the mouse at the centre of the control with the given
 * text and draws a second frame, in which the click lands.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Menus and scene buttons (J1), menu music (J2), level select (J3), options (J10).</summary>
public class MenuTests : SceneTest
{
	/// <summary>Draws one frame, then clicks the middle of the control with this text.</summary>
	static void ClickGui(string text)
	{
		Frames(1);
		// Takes the first drawn control with this text; its rect from the first frame is where the
		// second frame's click lands.
		var rect = GUI.drawn.First(d => d.Value == text).Key;
		// The centre of the rect, e.g. x = 100 and width 200 give a mouse x of 200.
		Event.current.mousePosition = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
		Event.current.clickCount = 1;
		Frames(1);
	}

	[Fact]
	public void MainMenuAndSceneButtonsLoadTheirScenes()
	{
		// Each entry is "button text:expected scene", split on the colon; a fresh MainMenu is made
		// each pass because the load destroys the previous one.
		foreach (var button in new[] { "Play:Level_Select", "Training Garage:Garage", "Options:Options" })
		{
			Make("Main Menu").AddComponent<MainMenu>();
			ClickGui(button.Split(':')[0]);
			Assert.Equal(button.Split(':')[1], Application.loadedLevelName);
		}
		Make("Main Menu").AddComponent<MainMenu>();
		ClickGui("Quit");
		Assert.True(Application.quitRequested);

		var buttons = new[]
		{
			Tuple.Create(typeof(Level_Select), "Level_Select"), Tuple.Create(typeof(MMS), "Main Menu"),
			Tuple.Create(typeof(Options), "Options"), Tuple.Create(typeof(ExitButton), "Level_Select"),
			Tuple.Create(typeof(Tap_Change_Scene), "MAIN_MENU"), Tuple.Create(typeof(StopIntroMovie), "Tap_To_Start"),
			Tuple.Create(typeof(MissionSelectExit), "Main_Menu"), Tuple.Create(typeof(ReplayLevel), "Level1"),
			Tuple.Create(typeof(Replay_L2), "Level2"), Tuple.Create(typeof(Replay_L3), "Level3"),
			Tuple.Create(typeof(Replay_L4), "Level4"),
		};
		foreach (var b in buttons)
		{
			Make("MenuMusic");
			var go = Make(b.Item1.Name);
			go.AddComponent(b.Item1);
			Frames(1);
			// StopIntroMovie reacts to OnMouseDown and every other button to OnClick; the frame
			// before lets the script start, and the frame after lets the load finish.
			go.SendMessage(b.Item1 == typeof(StopIntroMovie) ? "OnMouseDown" : "OnClick");
			Frames(1);
			Assert.Equal(b.Item2, Application.loadedLevelName);
		}
	}

	[Fact]
	public void ButtonStayLitSwapsSpritesOnHoverAndPress()
	{
		var button = Make("Button").AddComponent<ButtonStayLit>();
		var sprite = Make("Background", button.transform).AddComponent<UISprite>();
		button.normalSprite = "normal";
		button.hoverSprite = "hover";
		button.pressedSprite = "pressed";
		Frames(1);
		// Select is lazy, so the four messages are sent in order only when ToArray runs; releasing
		// the press gives "normal", not "hover".
		var seen = new[] { "OnHover:True", "OnPress:True", "OnPress:False", "OnHover:False" }.Select(m =>
		{
			button.gameObject.SendMessage(m.Split(':')[0], bool.Parse(m.Split(':')[1]));
			return sprite.spriteName;
		});
		Assert.Equal(new[] { "hover", "pressed", "normal", "normal" }, seen.ToArray());
		// A disabled button no longer changes its sprite on hover.
		button.enabled = false;
		button.gameObject.SendMessage("OnHover", true);
		Assert.Equal("normal", sprite.spriteName);
	}

	[Fact]
	public void MenuMusicKeepsPlayingAcrossLoadsUntilALevelStopsIt()
	{
		var music = Make("MenuMusic");
		var menu = Make("Music Play");
		menu.AddComponent<MusicPlay>();
		Application.LoadLevel("Level_Select");
		Frames(1);
		// After the load the MenuMusic object survives, but the MusicPlay object is gone.
		Assert.True(music);
		Assert.False(menu);

		var exit = Make("Exit").AddComponent<MissionSelectExit>();
		Frames(1);
		Make("Level").AddComponent<KillIntroMusic>();
		// Adding KillIntroMusic deactivates the kept music at once, before any frame runs.
		Assert.False(music.active);
		Click(exit);
		Frames(1);
		// Back in the menu, its own copy goes and the kept music plays on.
		var copy = Make("MenuMusic");
		Make("Music Play").AddComponent<MusicPlay>();
		Frames(1);
		Assert.False(copy);
		Assert.True(music.active);
		// The kept music survives scene loads, so it is destroyed here to keep it out of later
		// tests.
		UnityEngine.Object.Destroy(music);
		Frames(1);
	}

	[Fact]
	public void LevelSelectOpensCompletedLevelsOnly()
	{
		var data = Make("Progress").AddComponent<GameData>();
		data.SaveLevelComplete(1);
		var scene = Scenes.BuildLevelSelect();
		Frames(1);
		// Skip(1) drops level 1's label; with only level 1 complete, level 2's label is hidden and
		// the labels of levels 3 and 4 still show.
		Assert.Equal(new[] { false, true, true }, scene.RequiredLabels.Skip(1).Select(l => l.active));
		scene.Unlocker.LoadSelectedLevel();
		Frames(1);
		// Loading with no level chosen loads nothing, so the Unlocker is still alive after the
		// frame.
		Assert.True(scene.Unlocker);

		Click(scene.Levels[1]);
		Assert.True(scene.LevelSprites[1].active);
		Assert.True(scene.Unlocker.LabelLvl2.active);
		Assert.False(scene.Unlocker.DefaultSprite.active);
		// Clicking level 3, which is still locked, keeps level 2's sprite shown and does not show
		// its own.
		Click(scene.Levels[2]);
		Assert.True(scene.LevelSprites[1].active);
		Assert.False(scene.LevelSprites[2].active);
		Click(scene.Levels[0]);
		// Clicking level 1 leaves its sprite as the only one shown.
		Assert.Equal(new[] { true, false, false, false }, scene.LevelSprites.Select(s => s.active));
		scene.Unlocker.LoadSelectedLevel();
		Frames(1);
		Assert.Equal("Level1", Application.loadedLevelName);
	}

	[Fact]
	public void HintsOptionIsStoredFromTheCheckboxAndShownAgain()
	{
		var options = Make("Hints");
		var checkbox = options.AddComponent<UICheckbox>();
		options.AddComponent<OptionsHintsHandler>();
		Frames(1);
		// HintsOff starts at 0 in this test's fresh prefs file, and a click stores 1.
		Assert.Equal(0, PlayerPrefs.GetInt("HintsOff"));
		Click(checkbox);
		Assert.Equal(1, PlayerPrefs.GetInt("HintsOff"));

		Application.LoadLevel("Options");
		Frames(1);
		options = Make("Hints");
		checkbox = options.AddComponent<UICheckbox>();
		options.AddComponent<OptionsHintsHandler>();
		Frames(1);
		// After the reload the new handler sets the checkbox from the stored value, and the next
		// click stores 0 again.
		Assert.True(checkbox.isChecked);
		Assert.Equal(1, PlayerPrefs.GetInt("HintsOff"));
		Click(checkbox);
		Assert.Equal(0, PlayerPrefs.GetInt("HintsOff"));

		var warning = Make("Warning");
		warning.active = false;
		var erase = Make("Erase").AddComponent<LoadConfirmation>();
		erase.Warning = warning;
		var keep = Make("Keep").AddComponent<NoEraseProgress>();
		keep.Warning = warning;
		Click(erase);
		// LoadConfirmation shows the shared warning and NoEraseProgress hides it.
		Assert.True(warning.active);
		Click(keep);
		Assert.False(warning.active);
	}
}
