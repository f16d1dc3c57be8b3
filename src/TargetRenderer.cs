/*
 * Tints this object's material with the color of Parent's code, once in Start and again whenever
 * that code changes. With no Parent set, it does nothing.
 */
using UnityEngine;

[RequireComponent(typeof (MeshRenderer))]
[AddComponentMenu("Targeting/TargetRenderer")]
// ReSharper disable once CheckNamespace
public class TargetRenderer : MonoBehaviour {
    public Target Parent;
    protected Renderer _renderer;

    private void Awake()
    {
        if (Parent == null)
            return;

        _renderer = GetComponent<Renderer>();
        Parent.OnCodeChanged += Parent_OnCodeChanged;
    }

	/// <summary>
	/// Reading the color in Start rather than Awake lets the controller's Awake fill
	/// TargetController.Colors first.
	/// </summary>
	private void Start () {
        if (Parent == null)
            return;

	    _renderer.material.color = TargetController.Colors[(int)Parent.Code];
	}

    private void Parent_OnCodeChanged(TargetCode arg1)
    {
        _renderer.material.color = TargetController.Colors[(int) arg1];
    }
}
