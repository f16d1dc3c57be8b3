// Stand-in for Unity's GameObject (Unity 3 active state: each object has its own flag).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		/// <summary>True for a prefab made by Engine.Prefab: it is not alive in the scene.</summary>
		internal bool prefab;
		internal bool keptOnLoad;
		bool _active = true;
		readonly Transform _transform;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool prefab)
		{
			this.name = name;
			this.prefab = prefab;
			_transform = new Transform();
			_transform.gameObject = this;
			components.Add(_transform);
			Engine.objects.Add(this);
		}

		public Transform transform { get { return _transform; } }

		internal bool alive { get { return !prefab && !destroyed; } }

		/// <summary>
		/// Activating wakes components that have not been woken and enables the rest; deactivating
		/// disables them. Children keep their own flag.
		/// </summary>
		public bool active
		{
			get { return _active; }
			set
			{
				if (_active == value) return;
				_active = value;
				if (!alive) return;
				if (value) Wake();
				else
					foreach (var b in Behaviours())
						if (b.awoken && b.enabledField) Engine.Call(b, "OnDisable");
			}
		}

		internal void Wake()
		{
			foreach (var b in Behaviours())
			{
				if (!_active || destroyed) return;
				if (!b.awoken) Engine.Awaken(b);
				else if (b.enabledField) Engine.Call(b, "OnEnable");
			}
		}

		internal List<Behaviour> Behaviours()
		{
			return components.OfType<Behaviour>().ToList();
		}

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (var child in transform.children.ToList()) child.gameObject.SetActiveRecursively(state);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(string className)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies()
				.Select(a => a.GetType(className)).FirstOrDefault(t => t != null);
			return type == null ? null : AddComponent(type);
		}

		/// <summary>Adds the components named by [RequireComponent] first, as the editor does.</summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(require.type) == null) AddComponent(require.type);
			var component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			var behaviour = component as Behaviour;
			if (behaviour != null && alive && _active) Engine.Awaken(behaviour);
			return component;
		}

		internal Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return transform.GetComponentInChildren<T>();
		}

		/// <summary>
		/// Compares the whole name, so a path such as "Parent/Child" finds nothing here unless an
		/// object is literally named that way; Unity's Find also follows hierarchy paths.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.alive && o._active && o.name == name);
		}

		/// <summary>
		/// A tag that was never defined gives null here, or any object carrying that string; Unity
		/// throws for an undefined tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.alive && o._active && o.tag == tag);
		}

		/// <summary>Calls the named method on every script of this object (for the host).</summary>
		public void SendMessage(string methodName, object value)
		{
			Engine.Send(new[] { this }, methodName, value, true);
		}

		public void SendMessage(string methodName)
		{
			Engine.Send(new[] { this }, methodName, null, false);
		}

		public void BroadcastMessage(string methodName)
		{
			Engine.Send(transform.SelfAndDescendants().Select(t => t.gameObject), methodName, null, false);
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			Engine.Send(transform.SelfAndDescendants().Select(t => t.gameObject), methodName, parameter, true);
		}
	}
}
