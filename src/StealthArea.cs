/*
 * Counts how many stealth volumes a registered target overlaps through Stealth. While that count
 * is above zero, the target stays invisible unless it is also revealed.
 */
using UnityEngine;

[AddComponentMenu("Targeting/StealthArea")]
[RequireComponent(typeof(Collider))]
// ReSharper disable once CheckNamespace
public class StealthArea : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Stealth++;
    }

    private void OnTriggerExit(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Stealth--;
    }
}
