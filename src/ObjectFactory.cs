using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes instances of a prefab under its owner and keeps deactivated ones in a pool for reuse.
/// </summary>
[System.Serializable]
public class ObjectFactory<T> where T : Component
{
	public T Prefab;

	private GameObject _owner;
	private readonly Stack<T> _pool = new Stack<T>();

	public void Awake(GameObject owner)
	{
		_owner = owner;
	}

	/// <summary>
	/// Reuses a pooled instance or makes a new one, then sets its active state: on the object
	/// alone, or on its children too when recursive.
	/// </summary>
	public T GetInstance(bool activate, bool recursive)
	{
		T instance;
		if (_pool.Count > 0)
		{
			instance = _pool.Pop();
		}
		else
		{
			instance = (T)Object.Instantiate(Prefab, _owner.transform.position, _owner.transform.rotation);
			instance.transform.parent = _owner.transform;
		}

		if (recursive)
			instance.gameObject.SetActiveRecursively(activate);
		else
			instance.gameObject.active = activate;
		return instance;
	}

	public void Deactivate(T instance)
	{
		instance.gameObject.SetActiveRecursively(false);
		_pool.Push(instance);
	}
}
