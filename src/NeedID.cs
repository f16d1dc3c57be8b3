/*
 * Kinematic trigger that raises Target.Detections, and Target.Reveals when RevealStealth is set,
 * on entry and lowers them on exit. When a target whose State is not Invisible enters, it sends
 * SecondRequest to this object and every ancestor.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
public class NeedID: MonoBehaviour
{
    public bool RevealStealth;

    void Awake()
    {
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
    }
    
    void OnTriggerEnter(Collider other)
    {
        var go = other.gameObject;
        var target = Target.GetComponenet(go);

        if (!target) {
            return;
        }

        target.Detections++;
       
        if (RevealStealth) {
            target.Reveals++;
        }
      
        if (target.State != TargetState.Invisible) {
            // The receiver can sit on any parent object above this zone in the hierarchy.
            SendMessageUpwards("SecondRequest");
        }
    }
    
    void OnTriggerExit(Collider other)
    {
        var go = other.gameObject;
        var target = Target.GetComponenet(go);

        if (!target) {
            return;
        }

        target.Detections--;
      
        if (RevealStealth) {
            target.Reveals--;
        }
    }
}
