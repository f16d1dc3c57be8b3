// Stand-in for Unity's UnityEngine.Object: not the engine, only what the game's scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		/// <summary>False for a destroyed or missing object, as in Unity.</summary>
		public static implicit operator bool(Object exists)
		{
			return (object)exists != null && !exists.IsDestroyed;
		}

		internal virtual bool IsDestroyed { get { return destroyed; } }

		/// <summary>As in Unity, a destroyed object equals null; live objects equal only themselves.</summary>
		public static bool operator ==(Object x, Object y)
		{
			if ((object)x == null) return !y;
			if ((object)y == null) return !x;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public override bool Equals(object other)
		{
			return (other == null || other is Object) && this == (Object)other;
		}

		public override int GetHashCode() { return base.GetHashCode(); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		/// <summary>Takes effect at the end of the frame in which the delay has run out.</summary>
		public static void Destroy(Object obj, float t)
		{
			if ((object)obj != null) Engine.pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		/// <summary>The components of the type on active objects.</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			// Only components are searched, so asking for typeof(GameObject) returns an empty
			// array here, while Unity returns the active game objects.
			return Engine.objects.Where(o => o.alive && o.active).SelectMany(o => o.components)
				.Where(type.IsInstanceOfType).ToArray();
		}

		public static void DontDestroyOnLoad(Object target)
		{
			var component = target as Component;
			var go = component != null ? component.gameObject : (GameObject)target;
			go.transform.Root().gameObject.keptOnLoad = true;
		}

		/// <summary>
		/// Copies the object with its children and components. Serialized fields (public or
		/// [SerializeField]) are copied, and references into the original point into the copy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var component = original as Component;
			// Unity can copy any Object, such as a material; here anything that is neither a
			// component nor a game object fails this cast.
			var source = component != null ? component.gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			var copy = CloneTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map)
			{
				var from = pair.Key as Component;
				if (from != null && !(from is Transform)) CopyFields(from, pair.Value, typeof(Component), map);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			var all = new List<GameObject>();
			Collect(copy, all);
			foreach (var go in all) go.prefab = false;
			foreach (var go in all) if (go.active) go.Wake();
			return component != null ? map[component] : copy;
		}

		static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name, true);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.tag = source.tag;
			copy.active = source.active;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (var c in source.components)
			{
				if (c is Transform) continue;
				var clone = (Component)Activator.CreateInstance(c.GetType(), true);
				clone.gameObject = copy;
				var behaviour = c as Behaviour;
				if (behaviour != null) ((Behaviour)clone).enabledField = behaviour.enabledField;
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (var child in source.transform.children)
			{
				var childCopy = CloneTree(child.gameObject, map);
				childCopy.transform.SetParentLocal(copy.transform);
			}
			return copy;
		}

		static void Collect(GameObject go, List<GameObject> all)
		{
			all.Add(go);
			foreach (var child in go.transform.children) Collect(child.gameObject, all);
		}

		static void CopyFields(object from, object to, Type stop, Dictionary<Object, Object> map)
		{
			for (var t = from.GetType(); t != null && t != stop && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic && !f.IsNotSerialized && !f.IsInitOnly) || f.IsDefined(typeof(SerializeField), false))
						f.SetValue(to, CloneValue(f.GetValue(from), map));
		}

		static object CloneValue(object value, Dictionary<Object, Object> map)
		{
			if (value == null) return null;
			var obj = value as Object;
			if ((object)obj != null)
			{
				Object mapped;
				return map.TryGetValue(obj, out mapped) ? mapped : obj;
			}
			var type = value.GetType();
			var array = value as Array;
			if (array != null)
			{
				var copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (var i = 0; i < array.Length; i++) copy.SetValue(CloneValue(array.GetValue(i), map), i);
				return copy;
			}
			var list = value as IList;
			if (list != null && type.IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(type);
				foreach (var item in list) copy.Add(CloneValue(item, map));
				return copy;
			}
			if (!type.IsValueType && type.Assembly != typeof(object).Assembly && (type.Attributes & TypeAttributes.Serializable) != 0)
			{
				var copy = Activator.CreateInstance(type, true);
				CopyFields(value, copy, typeof(object), map);
				return copy;
			}
			// Any other reference value, such as a dictionary or an instance of a class without
			// [Serializable], is shared with the original here; Unity does not serialize such
			// fields, so its copy keeps what the field initializer gives.
			return value;
		}
	}
}
