/*
 * Checks the level camera's zoom steps and target tracking, the switch to the tank camera, and
 * pause and resume, by clicking level controls and running frames.
 */
using UnityEngine;
using Xunit;

/// <summary>The level camera and pause (J7).</summary>
public class CameraTests : SceneTest
{
	[Fact]
	public void ZoomStepsThroughFourLevelsAndTracksTheSelectedTarget()
	{
		var level = Scenes.BuildLevel(1);
		var camera = level.MainCamera;
		var fields = new float[5];
		for (var i = 0; i < 4; i++)
		{
			Click(level.ZoomIn);
			fields[i] = camera.fieldOfView;
		}
		Click(level.ZoomOut);
		fields[4] = camera.fieldOfView;
		// The fourth zoom-in stays at 15, the last step, and one zoom-out returns to 30.
		Assert.Equal(new[] { 40f, 30f, 15f, 15f, 30f }, fields);

		var target = NextEncounter(level);
		// Twenty 0.1 s steps give the camera two seconds to bring the target to mid-view (0.45 to
		// 0.55) and in front of it.
		for (var i = 0; i < 20; i++) level.Step(0.1f);
		var view = camera.WorldToViewportPoint(target.position);
		Assert.InRange(view.x, 0.45f, 0.55f);
		Assert.InRange(view.y, 0.45f, 0.55f);
		Assert.True(view.z > 0);
	}

	[Fact]
	public void SwitchingToTheTankCameraHidesTheMainGUIAndHintsDecideTheHUD()
	{
		var level = Scenes.BuildLevel(1);
		Frames(1);
		Assert.Same(level.MainCamera, Camera.main);
		Click(level.CamSwitcher);
		Assert.Same(level.TankCamera, Camera.main);
		Assert.False(level.HudCamera.enabled);
		Assert.False(level.MainGUI.active);

		// Set before switching back, so the HUD camera stays off while the main GUI returns.
		PlayerPrefs.SetInt("HintsOff", 1);
		Click(level.CamSwitcher);
		Assert.Same(level.MainCamera, Camera.main);
		Assert.False(level.HudCamera.enabled);
		Assert.True(level.MainGUI.active);
	}

	[Fact]
	public void PauseAndResumeSetTheStateAskedAndAPauseEndsWithItsScene()
	{
		var level = Scenes.BuildLevel(1);
		Frames(1);
		Click(level.Resume);
		Assert.Equal(1f, Time.timeScale);
		Click(level.Pause);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(0f, AudioListener.volume);
		var z = level.Convoy.transform.position.z;
		Frames(5);
		Assert.Equal(z, level.Convoy.transform.position.z);
		Click(level.Resume);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, AudioListener.volume);

		Click(level.Pause);
		Application.LoadLevel("Level2");
		Frames(1);
		level = Scenes.BuildLevel(2);
		Frames(1);
		// A pause left on when the level changes does not carry into the new scene.
		Assert.Equal(1f, Time.timeScale);
		Assert.False(level.Pause.pauseEnabled);
	}
}
