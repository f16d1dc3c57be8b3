/*
 * Kinematic trigger that, when an object with a visible Target and a TargetID enters, plays Sound,
 * disables its StealthTarget, then broadcasts SelectTarget with its transform and DestroyTarget to
 * m_LevelManager. It changes no Detections or Reveals counts.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]
public class Fire: MonoBehaviour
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
			
			if(go.transform.GetComponent<TargetID>())
			{
				go.transform.GetComponent<StealthTarget>().enabled = false;	
				// BroadcastMessage reaches every component on m_LevelManager and its children that
				// defines the named method.
				m_LevelManager.BroadcastMessage("SelectTarget",go.transform);
				m_LevelManager.BroadcastMessage("DestroyTarget");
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
