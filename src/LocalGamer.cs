using UnityEngine;

/// <summary>
/// The local player's object. Raises OnLocalGamerActivated when enabled and
/// OnLocalGamerDeactivated when disabled.
/// </summary>
public class LocalGamer : MonoBehaviour
{
	public static event Callback<GameObject> OnLocalGamerActivated;
	public static event Callback OnLocalGamerDeactivated;
	
	void OnEnable()
	{
		if (OnLocalGamerActivated != null)
			OnLocalGamerActivated(gameObject);
	}
	
	void OnDisable()
	{
		if (OnLocalGamerDeactivated != null)
			OnLocalGamerDeactivated();
	}
}
