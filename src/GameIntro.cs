/*
 * Kinematic trigger that, when an object with a visible Target and a TargetID enters, plays Sound,
 * disables its StealthTarget and broadcasts SelectTarget with the object's transform to
 * m_LevelManager and its children. It sends no DestroyTarget and keeps no counts.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
[RequireComponent(typeof(Collider))]
public class GameIntro: MonoBehaviour
{
    public bool RevealStealth;
	public AudioSource AudioSource;
	public AudioClip Sound;
	public GameObject m_LevelManager;
	
    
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
      
        if (target.State != TargetState.Invisible) {
		
			if(AudioSource) {
				AudioSource.PlayOneShot(Sound);
			}
			
			// Objects without TargetID still get the sound but are not selected.
			if(go.transform.GetComponent<TargetID>())
			{
				go.transform.GetComponent<StealthTarget>().enabled = false;	
				m_LevelManager.BroadcastMessage("SelectTarget",go.transform);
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
