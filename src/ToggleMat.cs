using UnityEngine;

/// <summary>
/// Swaps a vehicle's renderers between its normal and its infrared material.
/// </summary>
public class ToggleMat : MonoBehaviour {
	public Renderer[] Renderers;
	public Material NormalMaterial;
	public Material InfraredMaterial;
	public bool InIR;
	
	void ToggleMaterial()
	{
		InIR = !InIR;
		foreach (Renderer r in Renderers)
		{
			r.material = InIR ? InfraredMaterial : NormalMaterial;
		}
	}
}
