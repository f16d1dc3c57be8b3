/*
 * Pairs OnTriggerEnter with OnTriggerExit so that Target.Detections, and Target.Reveals when
 * RevealStealth is set, count how many such zones currently overlap a target.
 */
using UnityEngine;

/// <summary>
/// Trigger zone that counts a detected target, plays a sound, and with DestroyTarget set removes the
/// target four seconds later.
/// </summary>
[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(Collider))]
public class Confirmation: MonoBehaviour
{
    public bool DestroyTarget = true;
    public bool RevealStealth;
	public AudioSource AudioSource;
	public AudioClip Sound;
	public GameObject m_LevelManager;
	
    void Awake()
    {
        // Kinematic keeps physics from moving the zone; trigger mode makes overlaps raise
        // OnTriggerEnter and OnTriggerExit.
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
		
		// Without an assigned source the one on this object is used; if neither exists, the sound
		// is skipped.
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
      
        // Invisible targets are still counted above but get no sound, no StealthTarget change and
        // no removal.
        if (target.State != TargetState.Invisible) {
		
			if(AudioSource) {
				AudioSource.PlayOneShot(Sound);
			}
			
			go.transform.GetComponent<StealthTarget>().enabled = true;			
			if (DestroyTarget)
				Destroy(go,4);			
			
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
