/*
 * Checks that an extension joins a LocalGamer as its child at the set local position and rotation
 * when the gamer wakes, moves with it, and is let go and stays put once the script is disabled.
 */
using UnityEngine;
using Xunit;

/// <summary>LocalGamerExtension follows the LocalGamer while it is active (J11).</summary>
public class LocalGamerTests : SceneTest
{
	[Fact]
	public void ExtensionRidesWithTheGamerAndLetsGo()
	{
		// It starts inactive so the offset and rotation are set before the extension wakes.
		var go = Inactive("Gun sight");
		var extension = go.AddComponent<LocalGamerExtension>();
		extension.LocalPosition = new Vector3(0, 2, 1);
		extension.LocaRotation = Quaternion.Euler(0, 90, 0);
		go.active = true;

		var gamer = Inactive("Gamer");
		gamer.transform.position = new Vector3(10, 0, 0);
		var script = gamer.AddComponent<LocalGamer>();
		gamer.active = true;
		Assert.Same(gamer.transform, extension.transform.parent);
		// A gamer at x = 10 plus the offset (0, 2, 1) puts the extension at (10, 2, 1).
		Assert.Equal(0f, (extension.transform.position - new Vector3(10, 2, 1)).magnitude, 3);
		Assert.Equal(90f, extension.transform.eulerAngles.y, 3);

		gamer.transform.position = new Vector3(20, 0, 0);
		Assert.Equal(20f, extension.transform.position.x, 3);
		script.enabled = false;
		Assert.Null(extension.transform.parent);
		gamer.transform.position = new Vector3(30, 0, 0);
		// Once detached, the extension stays at x = 20 when the gamer moves on to 30.
		Assert.Equal(20f, extension.transform.position.x, 3);
	}
}
