/*
 * Keeps this object attached to whichever local gamer is active: it subscribes to the static
 * LocalGamer events in Awake, parents itself at a stored offset on activation, and detaches on
 * deactivation.
 */
using UnityEngine;

/// <summary>
/// Extends the LocalGamer so extra gameobjects can be attached to it.
/// </summary>
[AddComponentMenu("Framework/LocalGamerExtension")]
public class LocalGamerExtension : MonoBehaviour
{
	public Vector3 LocalPosition;
	public Quaternion LocaRotation;
	Transform _transform;
	
	void Awake()
	{
		_transform = this.transform;
		
		LocalGamer.OnLocalGamerActivated += OnLocalGamerActivated;
		LocalGamer.OnLocalGamerDeactivated += OnLocalGamerDeactivated;
	}

	void OnDestroy()
	{
		// Unsubscribing stops the static events from calling handlers on a destroyed component.
		LocalGamer.OnLocalGamerActivated -= OnLocalGamerActivated;
		LocalGamer.OnLocalGamerDeactivated -= OnLocalGamerDeactivated;
	}
	
	void OnLocalGamerDeactivated()
	{
		_transform.parent = null;
	}
	
	void OnLocalGamerActivated(GameObject gamer)
	{
		_transform.parent = gamer.transform;
		// Set after parenting, so the offset and rotation are relative to the gamer's transform.
		_transform.localPosition = LocalPosition;
		_transform.localRotation = LocaRotation;
	}	
}
