/*
 * Places a screen-space marker over a target: the target's position is projected through the main
 * camera and the marker goes to the same viewport point of the HUD camera, clamped to the screen
 * edges. Target state changes pick animation clips, which coroutines play one frame later. The
 * target's code picks the tint of every mesh. Awake reads TargetController.Instance, so the
 * controller must be awake first.
 */
using System.Collections;
using UnityEngine;

[AddComponentMenu("Targeting/HUDIndicator")]
[RequireComponent(typeof(Animation))]
// ReSharper disable once CheckNamespace
public class HUDIndicator : IndicatorBase
{
    public AnimationClip DiscoveredState;

    public AnimationClip InvisibleState;

    public AnimationClip SelectedState;

    public AnimationClip SelectedSpin;

    public AnimationClip VisibleState;

    public AnimationClip VisibleSpin;

    public MeshRenderer[] Meshes;

    public bool ShowIfBehind = true;

    public TextMesh[] Texts;

    private Transform _transform;
    private Camera _mainCamera;
    private Camera _2dCamera;
    private Animation _animation;

    protected override void Awake()
    {
        base.Awake();

        _mainCamera = Camera.mainCamera;
        _2dCamera = TargetController.Instance.HudCamera;
        _animation = GetComponent<Animation>();
        _transform = transform;
        // Layer 0 holds the state clips, layer 1 the spins that run beside them, and layer 2 the
        // discovery clip that overrides both while it plays. Play stops only clips on its own
        // layer, so a state clip and its spin run together.
        _animation[InvisibleState.name].layer = 0;
        _animation[SelectedState.name].layer = 0;
        _animation[VisibleState.name].layer = 0;
        _animation[VisibleSpin.name].layer = 1;
        _animation[SelectedSpin.name].layer = 1;
        _animation[DiscoveredState.name].layer = 2;
    }

    // Update is called once per frame
    private void LateUpdate()
    {
        if (Context.TargetTransform != null)
        {
            // z is the distance in front of the main camera and is negative behind it. x and y run
            // from 0 to 1 on screen, and clamping keeps an off-screen target's marker on the
            // border.
            var viewpos = _mainCamera.WorldToViewportPoint(Context.TargetTransform.position);
            viewpos.x = Mathf.Clamp01(viewpos.x);
            viewpos.y = Mathf.Clamp01(viewpos.y);

            // Behind the camera, the marker is pinned to the edge nearest its clamped position, at
            // the same distance in front. For (0.3, 0.8), dx = 0.3 and dy = 0.2, so y becomes 0.
            if (viewpos.z < 0)
            {
                // With ShowIfBehind off, x and y of 2 put the marker a whole viewport beyond the
                // HUD camera's right and top edges.
                if (ShowIfBehind)
                {
                    // Negating z lets ViewportToWorldPoint place the marker in front of the HUD
                    // camera.
                    viewpos.z = -viewpos.z;
                    // The axis lying closer to an edge is moved to the opposite edge. On a tie, y
                    // is moved.
                    var dx = viewpos.x > 0.5 ? 1 - viewpos.x : viewpos.x;
                    var dy = viewpos.y > 0.5 ? 1 - viewpos.y : viewpos.y;

                    if (dx < dy)
                        viewpos.x = viewpos.x > 0.5 ? 0 : 1;
                    else
                        viewpos.y = viewpos.y > 0.5 ? 0 : 1;
                }
                else
                    viewpos.x = viewpos.y = 2;
            }

            viewpos = _2dCamera.ViewportToWorldPoint(viewpos);
            _transform.position = viewpos;
        }
    }

    public override void OnStateChanged(TargetState state)
    {
        if (!gameObject.active)
            return;

        // Disabling the component stops LateUpdate, so an invisible target's marker stays put.
        // Coroutines started here still run.
        enabled = state != TargetState.Invisible;
        switch (state)
        {
            case TargetState.Visible:
                // A change from Invisible to Visible counts as a discovery and layers the
                // discovery clip on top.
                StartCoroutine(MakeVisible(_lastState == TargetState.Invisible));
                break;
            case TargetState.Invisible:
                StartCoroutine(MakeInvisible());
                break;
            case TargetState.Selected:
                StartCoroutine(MakeSelected());
                break;
        }
        _lastState = state;
    }

    private IEnumerator MakeVisible(bool discovery)
    {
        yield return 1;

        // Stop clears every layer, including a spin or discovery clip left from the previous
        // state.
        _animation.Stop();
        _animation.Play(VisibleState.name);
        _animation.Play(VisibleSpin.name);

        if (!discovery)
            yield break;

        _animation.Play(DiscoveredState.name);
    }

    private IEnumerator MakeInvisible()
    {
        yield return 1;

        _animation.Stop();
        _animation.Play(InvisibleState.name);
    }

    private IEnumerator MakeSelected()
    {
        yield return 1;

        _animation.Stop();
        _animation.Play(SelectedState.name);
        _animation.Play(SelectedSpin.name);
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
        // Both _TintColor and the main color are set, so a mesh is tinted whichever of the two its
        // shader uses.
        var color = TargetController.Colors[(int)Context.Code];
        foreach (var mesh in Meshes)
        {
            mesh.material.SetColor("_TintColor", color);
            mesh.material.color = color;
        }
    }
}
