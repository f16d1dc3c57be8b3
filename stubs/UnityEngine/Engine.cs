// Stand-in for the Unity player loop. The host (tests, example/) builds scenes and calls Frame;
// scripts' messages are found by name, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
		internal static string pendingLevel;
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
			public int lastFrame;
		}

		/// <summary>A prefab: an object that is not alive in the scene; its copies are.</summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, true);
		}

		/// <summary>
		/// Runs one frame of the given length: Start, Update, coroutines, LateUpdate, OnGUI, then
		/// destroys what is due and loads a requested level.
		/// </summary>
		public static void Frame(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var b in Running(false))
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
			foreach (var b in Running(true)) Call(b, "Update");
			foreach (var r in routines.ToList())
				if (r.lastFrame != frame && Time.time >= r.resumeAt) Step(r);
			foreach (var b in Running(true)) Call(b, "LateUpdate");
			GUI.drawn.Clear();
			foreach (var b in Running(true)) Call(b, "OnGUI");
			Input.buttonsDown.Clear();
			Event.current.clickCount = 0;
			foreach (var due in pendingDestroys.Where(d => d.Value <= Time.time).ToList())
			{
				pendingDestroys.Remove(due);
				DestroyNow(due.Key);
			}
			if (pendingLevel != null)
			{
				// Repeats, since a script may detach an object of the old scene while it is torn down.
				List<GameObject> scene;
				while ((scene = objects.Where(o => o.alive && o.transform.parent == null && !o.keptOnLoad).ToList()).Count > 0)
					foreach (var go in scene) DestroyNow(go);
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
			}
		}

		static IEnumerable<MonoBehaviour> Running(bool started)
		{
			return objects.Where(o => o.alive && o.active).SelectMany(o => o.components.OfType<MonoBehaviour>())
				.Where(b => b.awoken && b.enabledField && (!started || b.started)).ToList()
				.Where(b => !b.IsDestroyed && b.gameObject.active && b.enabledField);
		}

		internal static void Awaken(Behaviour b)
		{
			b.awoken = true;
			Call(b, "Awake");
			if (b.enabledField && b.gameObject.active && !b.IsDestroyed) Call(b, "OnEnable");
		}

		static MethodInfo Find(Type type, string name)
		{
			var key = type.FullName + "." + name;
			MethodInfo method;
			if (methods.TryGetValue(key, out method)) return method;
			for (var t = type; t != null && method == null; t = t.BaseType)
				method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			return methods[key] = method;
		}

		internal static bool Call(Component target, string name)
		{
			return Invoke(target, name, null, false);
		}

		/// <summary>
		/// Calls the method with the argument, or without it if it takes none. A method that
		/// returns IEnumerator is started as a coroutine. An exception is logged, as Unity does,
		/// and the frame goes on.
		/// </summary>
		static bool Invoke(Component target, string name, object arg, bool hasArg)
		{
			var method = Find(target.GetType(), name);
			if (method == null) return false;
			var takesArg = method.GetParameters().Length == 1;
			if (takesArg && !hasArg)
			{
				Debug.LogError(name + " on " + target.GetType().Name + " needs an argument");
				return true;
			}
			object result;
			try
			{
				result = method.Invoke(target, takesArg ? new[] { arg } : null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
				return true;
			}
			var routine = result as IEnumerator;
			if (routine != null) StartCoroutine((MonoBehaviour)target, routine);
			return true;
		}

		/// <summary>SendMessage and its kin: inactive objects get no messages.</summary>
		internal static void Send(IEnumerable<GameObject> targets, string name, object arg, bool hasArg)
		{
			var received = false;
			foreach (var go in targets.ToList())
				if (go.alive && go.active)
					foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
						if (!b.IsDestroyed) received |= Invoke(b, name, arg, hasArg);
			if (!received) Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
		}

		/// <summary>A coroutine ends with its object, or when the object is deactivated.</summary>
		static void Step(Routine r)
		{
			r.lastFrame = frame;
			bool more;
			try
			{
				more = !r.owner.IsDestroyed && r.owner.gameObject.active && r.body.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogError(e);
				more = false;
			}
			if (!more)
			{
				routines.Remove(r);
				return;
			}
			var wait = r.body.Current as WaitForSeconds;
			r.resumeAt = wait == null ? 0f : Time.time + wait.seconds;
		}

		static void DestroyNow(Object obj)
		{
			if (obj.IsDestroyed) return;
			var go = obj as GameObject;
			if (go == null)
			{
				var c = (Component)obj;
				Retire(c);
				c.gameObject.components.Remove(c);
				return;
			}
			foreach (var c in go.components.ToList()) Retire(c);
			go.destroyed = true;
			foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
			go.transform.SetParentLocal(null);
			objects.Remove(go);
		}

		static void Retire(Component c)
		{
			var b = c as Behaviour;
			if (b != null && b.awoken && c.gameObject.alive)
			{
				if (b.enabledField && c.gameObject.active) Call(b, "OnDisable");
				Call(b, "OnDestroy");
			}
			c.destroyed = true;
		}
	}
}
