/*
 * Kinematic trigger that raises Target.Detections, and Target.Reveals when RevealStealth is set,
 * on entry and lowers them on exit, so a target inside several zones counts each one. A target
 * whose State is not Invisible also sends FirstRequest to this object and its ancestors.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
public class Raptor1Discoverer: MonoBehaviour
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
            SendMessageUpwards("FirstRequest");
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
