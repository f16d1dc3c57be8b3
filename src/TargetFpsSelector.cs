/*
 * Selects a target as soon as it enters this trigger, provided it is visible and its code is not
 * in IgnoreCodes. When a selected target leaves, the selection is cleared. With IgnoreIfSelected
 * set, nothing new is picked while any target is selected.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
// ReSharper disable once CheckNamespace
public class TargetFpsSelector : MonoBehaviour
{
    public List<TargetCode> IgnoreCodes;
    public bool IgnoreIfSelected = true;

    private void Awake()
    {
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (IgnoreIfSelected && Target.Selection != null)
            return;

        var obj = other.gameObject;

        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        if (IgnoreCodes.Contains(script.Code))
            return;

        if (script.State == TargetState.Invisible) 
            return;

        // The previous selection is cleared first because setting Selected on a new target leaves
        // the old one selected.
        Unselect();

        Select(obj, script);
    }

    private void OnTriggerExit(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        if (IgnoreCodes.Contains(script.Code))
            return;

        if (script.Selected)
            Unselect();
    }

    private void Unselect()
    {
        if (Target.Selection == null)
            return;

        Target.Selection.Selected = false;
    }

    private void Select(GameObject sender, Target script)
    {
        script.Selected = true;
    }
}
