/*
 * Makes this object a kinematic trigger. When a collider with a Target enters it and that Target's
 * State is not Invisible, it sends NegativeContact up its hierarchy.
 */
using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]

public class EnemyEngage : MonoBehaviour {
	
	public bool RevealStealth = false;

	void Awake()
	{
		// Being kinematic and a trigger means overlaps raise events without any physical push.
		rigidbody.isKinematic = true;
		collider.isTrigger = true;
	}
	
	void OnTriggerEnter(Collider other)
	{
		GameObject targetGameobject = other.gameObject;
		
		Target target = Target.GetComponenet(targetGameobject);
		if(target == null)
			return;
		
		// Any State but Invisible sends "NegativeContact" to this object and its ancestors.
		if(target.State != TargetState.Invisible)
		{
			SendMessageUpwards("NegativeContact");
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		GameObject targetGameobject = other.gameObject;
		
		Target target = Target.GetComponenet(targetGameobject);
		if(target == null)
			return;
	}
}
