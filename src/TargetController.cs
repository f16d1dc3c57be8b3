/*
 * Gives every registered Target one indicator from each factory in Indicators. Indicators are
 * bound when a target registers, then unbound and returned when it leaves or the controller is
 * disabled. Each target's array runs parallel to Indicators, with a null slot wherever a factory
 * ignores the target's code. The controller also builds the static color table indexed by
 * TargetCode and raises OnColorsChanged. When the selection changes, it tints the crosshair and
 * plays a sound. Awake publishes Instance, which HUD indicators read in their own Awake.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Targeting/TargetController")]
// ReSharper disable once CheckNamespace
public class TargetController : MonoBehaviour {
    public Camera MainCamera;
    public Camera MapCamera;
    public Camera HudCamera;
    public List<TargetPalletDefinition> Definitions;
    public TargetIndicatorFactory[] Indicators;
    public AudioSource SelectTargetSoundSource;
    public AudioClip SelectTargetSound;
    public Renderer Crosshair;
    public GUITexture GuiCrosshair;
    public Color DefaultCrosshairColor;
    
    public static Color[] Colors = new Color[10];
    public static event Callback OnColorsChanged;
    protected readonly Dictionary<Target, IndicatorBase[]> _indicators = new Dictionary<Target, IndicatorBase[]>();

    public static TargetController Instance { get; private set; }

	private void Awake()
	{
		Instance = this;
		SetTargetColors();
		// Factories are set up in Awake, before OnEnable can bind any target.
		foreach (var indicator in Indicators) indicator.Awake(gameObject);
	}

	private void OnDestroy()
	{
		Instance = null;
	}
	
    private void OnEnable()
    {
        // Targets registered before this controller was enabled are bound first. Later additions
        // and removals arrive through the dictionary's events.
        foreach (var pair in Target.Targets)
            OnTargetAdded(pair.Key, pair.Value);
        Target.Targets.OnAdd += OnTargetAdded;
        Target.Targets.OnRemove += OnTargetRemoved;
        Target.Targets.OnClear += OnTargetsClear;

        if(Crosshair) Crosshair.enabled = true;

        Target.OnSelectionChanged += OnSelectedTargetChanged;
    }

    private void OnDisable()
    {
        // Every indicator is unbound and returned, so re-enabling rebuilds them all from
        // Target.Targets.
        OnTargetsClear();
        Target.Targets.OnAdd -= OnTargetAdded;
        Target.Targets.OnRemove -= OnTargetRemoved;
        Target.Targets.OnClear -= OnTargetsClear;

        if (Crosshair) Crosshair.enabled = false;

        Target.OnSelectionChanged -= OnSelectedTargetChanged;
    }

    private void OnApplicationQuit()
    {
        _indicators.Clear();
    }

    private void OnSelectedTargetChanged(Target target)
    {
        // A null target means nothing is selected, so both crosshairs go back to the default
        // color.
        if (target == null)
        {
            if (GuiCrosshair) GuiCrosshair.color = DefaultCrosshairColor;
            if (Crosshair) Crosshair.material.color = DefaultCrosshairColor;
        }
        else
        {
            if (GuiCrosshair) GuiCrosshair.color = Colors[(int)target.Code];
            if (Crosshair) Crosshair.material.color = Colors[(int)target.Code];

            if (SelectTargetSoundSource)
                SelectTargetSoundSource.PlayOneShot(SelectTargetSound);
        }
    }

    /// <summary>
    /// Indicators are unbound and go back to their factories before the map is emptied.
    /// </summary>
    private void OnTargetsClear()
    {
        foreach (var pair in _indicators)
            for (var i = 0; i < Indicators.Length; i++)
                if (pair.Value[i] != null)
                {
                    pair.Value[i].OnUnbind();
                    Indicators[i].Deactivate(pair.Value[i]);
                }
        _indicators.Clear();
    }
    
    /// <summary>
    /// Builds one indicator per factory, stored at the same index as in Indicators. A factory that
    /// ignores the target's code leaves its slot empty.
    /// </summary>
    private void OnTargetAdded(GameObject targetobject, Target targetscript)
    {
        var result = new IndicatorBase[Indicators.Length];
        for (var i = 0; i < Indicators.Length; i++)
        {
            var factory = Indicators[i];
            if (factory.IgnoreCodes.Contains(targetscript.Code))
                continue;

            var indicator = factory.GetInstance(false, false);
            indicator.Context = targetscript;
            // The indicator is activated before OnBind because indicators ignore state changes
            // while inactive, and OnBind pushes the current state.
            indicator.gameObject.SetActiveRecursively(true);
            indicator.OnBind();

            result[i] = indicator;
        }

        _indicators.Add(targetscript, result);
    }

    private void OnTargetRemoved(GameObject targetobject, Target targetscript)
    {
        // Throws KeyNotFoundException for a target that OnTargetAdded never stored.
        var indicators = _indicators[targetscript];

        // Each indicator goes back to the factory at its own index.
        for (var i = 0; i < Indicators.Length; i++)
        {
            var factory = Indicators[i];
            // Uses the same IgnoreCodes test as OnTargetAdded, whose skipped factories have null
            // slots.
            if (factory.IgnoreCodes.Contains(targetscript.Code))
                continue;

            var indicator = indicators[i];
            indicator.OnUnbind();
            factory.Deactivate(indicator);
        }

        _indicators.Remove(targetscript);
    }

    [ContextMenu("SetTargetColors")]
    public void SetTargetColors()
    {
        // Builds one slot per definition, filled by the definition whose code equals the index.
        // With definitions for codes 0, 1 and 3, Colors gets three slots: slot 2 is logged as
        // missing and keeps the default color, and code 3 gets no slot. SingleOrDefault throws if
        // two definitions share a code.
        Colors = new Color[Definitions.Count];
        for (var i = 0; i < Definitions.Count; i++)
        {
            var def = Definitions.SingleOrDefault(o => (int)o.Code == i);
            if (def != null)
                Colors[i] = def.Color;
            else
                Debug.LogError("Could not find color for " + i);
        }

        if (OnColorsChanged != null)
            OnColorsChanged();
    }
}
