/*
 * Acts as a detection volume: a registered target inside it gains a Detection, and also a Reveal
 * when RevealStealth is set. On entry, the convoy is slowed if the target is not invisible. Each
 * target object is also counted once with the level manager through its TargetID flag.
 */
using UnityEngine;

[RequireComponent(typeof (Collider))]
[RequireComponent(typeof (Rigidbody))]
// ReSharper disable once CheckNamespace
public class TargetDiscoverer : MonoBehaviour {
    public bool RevealStealth;
    public GameObject m_VehiclesConv; // convoy
    public GameObject m_LevelManager;
    private void Awake()
    {
        // A kinematic rigidbody with a trigger collider receives trigger events without being
        // moved by physics.
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Detections++;
        // This check runs after Detections is raised but before Reveals, so a stealthed target
        // entering here still reads Invisible.
        if(script.State != TargetState.Invisible)
            m_VehiclesConv.BroadcastMessage("SlowDownConvoy", 4.0f);
        // Every registered target object is expected to carry a TargetID component.
        if (!obj.GetComponent<TargetID>().passed)
        {
            print("Calling Increase Target Counter from: " + obj.name);
            m_LevelManager.BroadcastMessage("IncreaseTargetCounter");
            obj.GetComponent<TargetID>().passed = true;
        }
        if (RevealStealth)
            script.Reveals++;
    }

    private void OnTriggerExit(Collider other)
    {
        var obj = other.gameObject;
        var script = Target.GetComponenet(obj);
        if (!script)
            return;

        script.Detections--;
        if (RevealStealth)
            script.Reveals--;
    }
}
