/*
 * Kinematic trigger that keeps Target.Detections, and Target.Reveals when RevealStealth is set,
 * counting the zones overlapping each target: both rise on entry and fall on exit. Entry of a
 * target whose State is not Invisible also plays Sound through AudioSource.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(Collider))]
public class MissileDiscoverer: MonoBehaviour
{
    public bool RevealStealth;
	public AudioSource AudioSource;
	public AudioClip Sound;

    void Awake()
    {
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
		
		if(!AudioSource) {
			AudioSource = audio;
		}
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
      
        // The counts above change even for Invisible targets; only the sound depends on State.
        if (target.State != TargetState.Invisible) {
		
			if(AudioSource) {
				AudioSource.PlayOneShot(Sound);
			}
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
