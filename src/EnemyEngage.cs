using UnityEngine;

[RequireComponent(typeof(Collider))]
[RequireComponent(typeof(Rigidbody))]

public class EnemyEngage : MonoBehaviour {
	
	public bool RevealStealth = false;

	/// <summary>
	/// Forces a kinematic trigger, so contacts raise trigger events without physics pushing either
	/// body.
	/// </summary>
	void Awake()
	{
		rigidbody.isKinematic = true;
		collider.isTrigger = true;
	}
	
	void OnTriggerEnter(Collider other)
	{
		GameObject targetGameobject = other.gameObject;
		
		Target target = Target.GetComponenet(targetGameobject);
		if(target == null)
			return;
		
		// Any State other than 0 sends "NegativeContact" to this object and its ancestors.
		if(target.State != 0)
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
