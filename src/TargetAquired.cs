/*
 * Kinematic trigger that plays Sound once each time an object carrying a Target whose State is not
 * Invisible enters. It changes no Detections or Reveals counts.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
public class TargetAquired: MonoBehaviour
{
    public bool RevealStealth;
	public AudioSource AudioSource;
	public AudioClip Sound;

    void Awake()
    {
        rigidbody.isKinematic = true;
        collider.isTrigger = true;
		
		// Falls back to the AudioSource on this object; with none, entry stays silent.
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
		
    }
}
