/*
 * Counts how many reveal volumes a registered target overlaps, adding one to Reveals on entry and
 * removing one on exit. Overlapping areas stack, so the target stays revealed until it leaves the
 * last one.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[AddComponentMenu("Targeting/RevealArea")]
// ReSharper disable once CheckNamespace
public class RevealArea : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Reveals++;
    }

    private void OnTriggerExit(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Reveals--;
    }
}
