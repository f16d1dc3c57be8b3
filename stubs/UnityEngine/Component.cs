// Stand-in for Unity's Component, Behaviour and MonoBehaviour.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		internal override bool IsDestroyed { get { return destroyed || gameObject.destroyed; } }

		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>The first one on this object or an active child, depth first.</summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponentsInChildren<T>(false).FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			return transform.SelfAndDescendants()
				.Where(t => includeInactive || t.gameObject.active)
				.SelectMany(t => t.gameObject.components.OfType<T>())
				.Where(c => !c.destroyed).ToArray();
		}

		public void SendMessageUpwards(string methodName)
		{
			var chain = new List<GameObject>();
			for (var t = transform; t != null; t = t.parent) chain.Add(t.gameObject);
			Engine.Send(chain, methodName, null, false);
		}
	}

	public class Behaviour : Component
	{
		internal bool enabledField = true;
		internal bool awoken;

		/// <summary>OnEnable and OnDisable follow it while the object is active and awake.</summary>
		public bool enabled
		{
			get { return enabledField; }
			set
			{
				if (enabledField == value) return;
				enabledField = value;
				if (awoken && gameObject.alive && gameObject.active)
					Engine.Call(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
			// Returns a new, empty Coroutine with no link to the routine. In Unity, yielding the
			// returned Coroutine makes the caller wait until that routine finishes; here the
			// caller just resumes on the next frame.
			return new Coroutine();
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class Coroutine { }

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
