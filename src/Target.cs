/*
 * Works out whether an object is shown from overlap counters: Detections from detectors, Stealth
 * from stealth sources and Reveals from reveal sources. Any change to these, or to Selected,
 * recomputes one TargetState. Enabled targets register in a static map keyed by GameObject, which
 * trigger scripts use to find the Target behind a collider. Setters ignore unchanged values and
 * raise their own events. A static Selection holds the last target set to Selected.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Targeting/Target")]
[RequireComponent(typeof(Collider))]
// ReSharper disable once CheckNamespace
public class Target : MonoBehaviour
{
    [SerializeField]
    private static Target _selection;

    private bool _selected;
    private TargetState _state;
    [SerializeField]
    private TargetCode _code;
    private int _stealth;
    private int _detections;
    private int _reveals;
    [SerializeField]
    private string _displayName;
    private bool _isShutdown;
    private Collider _body;
    [SerializeField]
    private Transform _transform;

    public static readonly ObservableDictionary<GameObject, Target> Targets = new ObservableDictionary<GameObject, Target>();

    public static event Callback<Target> OnSelectionChanged;
    public event Callback<TargetCode> OnCodeChanged;
    public event Callback<string> OnDisplayNameChanged;
    public event Callback<bool> OnSelectedChanged;
    public event Callback<TargetState> OnStateChanged;

    // ReSharper disable once UnusedMember.Global
    public static Target GetComponenet(GameObject obj)
    {
        // Returns null for an object whose Target is disabled or absent, so trigger scripts skip
        // it.
        return Targets.ContainsKey(obj) ? Targets[obj] : null;
    }

    public static Target Selection
    {
        get { return _selection; }
        private set
        {
            if (value == _selection)
                return;

            _selection = value;

            if (OnSelectionChanged != null)
                OnSelectionChanged(value);
        }
    }

    public TargetCode Code
    {
        get { return _code; }
        set
        {
            if (value == _code)
                return;

            _code = value;
            RaiseCodeChanged();
        }
    }

    public int Stealth
    {
        get { return _stealth; }
        set
        {
            if (value == _stealth)
                return;

            _stealth = value;
            CalculateState();
        }
    }

    public int Detections
    {
        get { return _detections; }
        set
        {
            if (value == _detections)
                return;

            _detections = value;
            CalculateState();
        }
    }

    public int Reveals
    {
        get { return _reveals; }
        set
        {
            if (value == _reveals)
                return;

            _reveals = value;
            CalculateState();
        }
    }

    public string DisplayName
    {
        get { return _displayName; }
        set
        {
            if (value == _displayName)
                return;

            _displayName = value;
            RaiseDisplayNameChanged();
        }
    }
    
    public bool Selected
    {
        get { return _selected; }
        set
        {
            if (value == _selected)
                return;

            _selected = value;
            // State is recomputed before Selection changes. OnStateChanged therefore fires before
            // OnSelectionChanged, and OnSelectedChanged fires last.
            CalculateState();

            // Selecting this target leaves any earlier selection still Selected, which is why the
            // selectors call Unselect first. Deselecting clears Selection only if it still points
            // here.
            if (value)
                Selection = this;
            else
                if (Selection == this)
                    Selection = null;

            RaiseSelectedChanged();
        }
    }

    public Transform TargetTransform
    {
        // _transform can be set in the inspector to another transform. Otherwise Awake uses this
        // object's own.
        get { return _transform; }
    }

    public TargetState State
    {
        get { return _state; }
        protected set
        {
            if (_state == value)
                return;

            _state = value;
            RaiseStateChanged();
        }
    }

    public void Awake()
    {
        if (_body == null)
            _body = collider;
        if (_transform == null)
            _transform = transform;
    }

    private void OnEnable()
    {
        Targets.Add(gameObject, this);
    }

    private void OnDisable()
    {
        // OnApplicationQuit runs before objects are disabled at quit, so the entry is left in
        // place during teardown.
        if (_isShutdown)
            return;
        Targets.Remove(gameObject);
    }

    private void OnApplicationQuit()
    {
        _isShutdown = true;
    }

    private void CalculateState()
    {
        // Example: with Detections 1 and Stealth 1, Reveals 0 gives Invisible, while Reveals 1
        // gives Visible, or Selected if the target is selected.
        if (Detections == 0)
            State = TargetState.Invisible;
        else if (Stealth > 0 && Reveals == 0)
            State = TargetState.Invisible;
        else if (Selected)
            State = TargetState.Selected;
        else
            State = TargetState.Visible;
    }

    protected void RaiseStateChanged()
    {
        // Copying the handler before the null test is the usual guard against it becoming null
        // between the test and the call.
        var handler = OnStateChanged;
        if (handler == null) { return; }
        handler(_state);
    }

    protected void RaiseSelectedChanged()
    {
        var handler = OnSelectedChanged;
        if (handler == null) { return; }
        handler(_selected);
    }

    [ContextMenu("RaiseDisplayNameChanged")]
    protected void RaiseDisplayNameChanged()
    {
        var handler = OnDisplayNameChanged;
        if (handler == null) { return; }
        handler(_displayName);
    }

    [ContextMenu("RaiseCodeChanged")]
    protected void RaiseCodeChanged()
    {
        var handler = OnCodeChanged;
        if (handler == null) { return; }
        handler(_code);
    }
}
