/*
 * Lets a button cycle the selection through the targets inside this trigger. Targets are kept in
 * entry order and dropped on exit or when unregistered from Target.Targets. Each press clears the
 * selection and searches onward from the last selected index.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
// ReSharper disable once CheckNamespace
public class TargetManualSelector : MonoBehaviour
{
    public List<TargetCode> IgnoreCodes;
    /// <summary>
    /// This is an Input button name, and GetButtonDown is true only in the frame the button is
    /// pressed.
    /// </summary>
    public string ToggleKey = "Fire1";

    private int _index;
    private readonly List<GameObject> _targets = new List<GameObject>();

    private void Awake()
    {
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
    }

    private void OnEnable()
    {
        Target.Targets.OnRemove += OnTargetRemoved;
    }


    private void OnDisable()
    {
        Target.Targets.OnRemove -= OnTargetRemoved;
        _targets.Clear();
        // After re-enabling, only targets that enter the trigger again are tracked.
        _index = 0;
    }

    private void LateUpdate()
    {
        var button = Input.GetButtonDown(ToggleKey);

        if (button)
        {
            // The selection is cleared before the search, so a search that finds nothing leaves no
            // target selected.
            Unselect();
            StartCoroutine(FindTarget());
        }
    }

    private void OnTargetRemoved(GameObject sender, Target script)
    {
        _targets.Remove(sender);
    }

    private void OnTriggerEnter(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (script == null)
            return;

        _targets.Add(obj);
    }

    private void OnTriggerExit(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        _targets.Remove(obj);
        script.Selected = false;
    }

    private void Unselect()
    {
        if (Target.Selection == null)
            return;

        Target.Selection.Selected = false;
    }

    private void Select(GameObject sender, Target script, int index)
    {
        if (IgnoreCodes.Contains(script.Code))
            return;

        script.Selected = true;
        // Storing the index makes the next search start after this target.
        _index = index;
    }

    /// <summary>
    /// Steps one entry per frame, wrapping to the start. For example, with _index 2 and 3 targets,
    /// it tries index 0 first. It stops when a visible, non-ignored target is found, the list is
    /// empty, or every entry has been tried once.
    /// </summary>
    private IEnumerator FindTarget()
    {
        var i = _index;
        var tries = 0;
        while (true)
        {
            // Each step waits a frame, so the list can change between steps, and its count is read
            // again every time.
            yield return null;
            i++;
            if (_targets.Count == 0)
            {
                Debug.Log("FindTarget:0");
                yield break;
            }
            if (i >= _targets.Count)
            {
                Debug.Log("FindTarget:Count");
                i = 0;
            }
            // Example: with _index 0 and three targets, indices 1, 2 and 0 are tried.
            if (++tries > _targets.Count)
                yield break;

            var o = _targets[i];
            // Tracked objects are expected to be registered, since OnTargetRemoved prunes the list
            // when they leave Target.Targets.
            var t = Target.Targets[o];

            if (t.State == TargetState.Invisible)
                Debug.Log("FindTarget:Invisible");
            else if (IgnoreCodes.Contains(t.Code))
                Debug.Log("FindTarget:CodeIgnore");
            else
            {
                Debug.Log("FindTarget:Select");
                Select(o, t, i);
                yield break;
            }
        }
    }
}
