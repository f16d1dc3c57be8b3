using UnityEngine;

// ReSharper disable once CheckNamespace
public abstract class IndicatorBase : MonoBehaviour
{
    protected TargetState _lastState;
    public Target Context { get; set; }
    public Transform Transform { get; set; }

    protected virtual void Awake()
    {
        Transform = transform;
    }

    /// <summary>
    /// Context must be set and the object active first. After subscribing, the current name, state
    /// and code are pushed, so a reused indicator shows this target at once.
    /// </summary>
    public virtual void OnBind()
    {
        Context.OnCodeChanged += OnCodeChanged;
        Context.OnDisplayNameChanged += OnDisplayNameChanged;
        Context.OnStateChanged += OnStateChanged;
        TargetController.OnColorsChanged += OnColorsChanged;
        OnDisplayNameChanged(Context.DisplayName);
        OnStateChanged(Context.State);
        OnCodeChanged(Context.Code);
    }

    /// <summary>
    /// Works when Context is null. Resetting to Invisible makes the next Visible state count as a
    /// discovery.
    /// </summary>
    public virtual void OnUnbind()
    {
        if (Context != null)
        {
            Context.OnCodeChanged -= OnCodeChanged;
            Context.OnDisplayNameChanged -= OnDisplayNameChanged;
            Context.OnStateChanged -= OnStateChanged;
            TargetController.OnColorsChanged -= OnColorsChanged;
        }
        Context = null;
        _lastState = TargetState.Invisible;
    }

    public abstract void OnStateChanged(TargetState state);
    public abstract void OnDisplayNameChanged(string displayName);
    public abstract void OnCodeChanged(TargetCode code);
    public abstract void OnColorsChanged();
}
