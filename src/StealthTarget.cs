/*
 * Adds one to its target's Stealth while this component is enabled and takes it back on disable.
 */
using UnityEngine;

[AddComponentMenu("Targeting/Target")]
[RequireComponent(typeof(Target))]
public class StealthTarget : MonoBehaviour
{
    private Target _target;

    private void Awake()
    {
        _target = GetComponent<Target>();
    }

    private void OnEnable()
    {
        ++_target.Stealth;
    }

    private void OnDisable()
    {
        --_target.Stealth;
    }
}
