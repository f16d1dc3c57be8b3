/*
 * Shows a target's map marker by parenting it to the target's transform at LocalPosition. The
 * marker follows the target with no per-frame work and is detached again on unbind. State changes
 * play clips one frame later through coroutines. When a target turns visible from invisible, a
 * discovery clip plays on a higher layer. The target's code picks the mesh tint.
 */
using System.Collections;
using UnityEngine;

[AddComponentMenu("Targeting/MapIndicator")]
[RequireComponent(typeof(Animation))]
// ReSharper disable once CheckNamespace
public class MapIndicator : IndicatorBase
{
    public AnimationClip DiscoveredState;
    public Vector3 LocalPosition = new Vector3(0, 50, 0);
    public AnimationClip InvisibleState;
    public MeshRenderer[] Meshes;
    public AnimationClip SelectedState;
    public TextMesh[] Texts;
    public AnimationClip VisibleState;

    private Transform _transform;
    private Animation _animation;

    protected override void Awake()
    {
        base.Awake();

        _transform = transform;
        _animation = GetComponent<Animation>();
        _animation[InvisibleState.name].layer = 0;
        _animation[SelectedState.name].layer = 0;
        _animation[VisibleState.name].layer = 0;
        _animation[DiscoveredState.name].layer = 2;
    }

    public override void OnBind()
    {
        base.OnBind();

        // base.OnBind runs first and already pushes the current state, so clips can be queued
        // before the marker is parented.
        _transform.parent = Context.TargetTransform;
        _transform.localPosition = LocalPosition;
    }

    public override void OnUnbind()
    {
        base.OnUnbind();

        // Detaching keeps a reused marker from following, or being destroyed with, its previous
        // target.
        _transform.parent = null;
    }

    public override void OnStateChanged(TargetState state)
    {
        if (!gameObject.active)
            return;

        switch (state)
        {
            case TargetState.Visible:
                StartCoroutine(MakeVisible(_lastState == TargetState.Invisible));
                break;
            case TargetState.Invisible:
                StartCoroutine(MakeInvisible());
                break;
            case TargetState.Selected:
                StartCoroutine(MakeSelected());
                break;
        }
        // Records the target's current state for the discovery test on the next change.
        _lastState = Context.State;
    }

    private IEnumerator MakeVisible(bool discovery)
    {
        yield return 1;

        // Without a Stop call, Play still ends the previous layer-0 state clip, while a running
        // discovery clip on layer 2 continues.
        _animation.Play(VisibleState.name);

        if (!discovery)
            yield break;

        _animation.Play(DiscoveredState.name);
    }

    private IEnumerator MakeInvisible()
    {
        yield return 1;

        // Only the invisible change stops every layer, which cuts off a discovery clip.
        _animation.Stop();
        _animation.Play(InvisibleState.name);
    }

    private IEnumerator MakeSelected()
    {
        yield return 1;

        _animation.Play(SelectedState.name);
    }

    public override void OnDisplayNameChanged(string displayName)
    {
        foreach (var text in Texts)
            text.text = Context.DisplayName;
    }

    public override void OnCodeChanged(TargetCode code)
    {
        OnColorsChanged();
    }

    public override void OnColorsChanged()
    {
        var color = TargetController.Colors[(int)Context.Code];
        foreach (var mesh in Meshes)
        {
            mesh.material.SetColor("_TintColor", color);
            mesh.material.color = color;
        }
    }
}
