// Stand-ins for Unity's built-in components: they keep what was set or played so a run can show it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>A perspective camera; the main one is the camera tagged MainCamera.</summary>
	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		public static Camera main
		{
			get
			{
				return Engine.objects.Where(o => o.alive && o.active && o.tag == "MainCamera")
					.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
			}
		}

		public static Camera mainCamera { get { return main; } }

		float Tan() { return (float)Math.Tan(fieldOfView * Math.PI / 360.0); }

		float Aspect() { return Screen.width / (float)Screen.height; }

		/// <summary>x and y run 0..1 across the view; z is the distance in front of the camera.</summary>
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			var p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3(0.5f + p.x / (2 * Tan() * Aspect() * p.z), 0.5f + p.y / (2 * Tan() * p.z), p.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			var z = position.z;
			var local = new Vector3((position.x - 0.5f) * 2 * Tan() * Aspect() * z, (position.y - 0.5f) * 2 * Tan() * z, z);
			return transform.position + transform.rotation * local;
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public sealed class Rigidbody : Component
	{
		public bool isKinematic;
		public bool freezeRotation;
	}

	public sealed class AudioClip : Object { }

	public sealed class AudioSource : Behaviour
	{
		/// <summary>The clips played by PlayOneShot, in order (for the host).</summary>
		public readonly List<AudioClip> oneShots = new List<AudioClip>();

		/// <summary>
		/// Only records the clip here; Unity also plays it through the source.
		/// </summary>
		public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public sealed class AnimationClip : Object { }

	public sealed class AnimationState
	{
		public int layer;
		internal bool playing;
	}

	/// <summary>Playing a clip stops the others on its layer.</summary>
	public sealed class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				// An unknown name gets a new state here; Unity's indexer returns null when no clip
				// has that name.
				if (!states.TryGetValue(name, out state)) states[name] = state = new AnimationState();
				return state;
			}
		}

		public bool Play(string animation)
		{
			var state = this[animation];
			foreach (var other in states.Values.Where(s => s.layer == state.layer)) other.playing = false;
			state.playing = true;
			// Always true here, even for a name with no clip; Unity returns false when the
			// animation cannot be played.
			return true;
		}

		public void Stop()
		{
			foreach (var state in states.Values) state.playing = false;
		}

		public bool IsPlaying(string name) { return this[name].playing; }
	}

	public sealed class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }

		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }

		public Color GetColor(string propertyName)
		{
			Color color;
			return colors.TryGetValue(propertyName, out color) ? color : default(Color);
		}
	}

	public class Renderer : Component
	{
		Material _material;
		public bool enabled = true;

		public Material material
		{
			get { return _material ?? (_material = new Material()); }
			set { _material = value; }
		}
	}

	public sealed class MeshRenderer : Renderer { }

	public sealed class GUITexture : Behaviour
	{
		public Color color;
	}

	public sealed class TextMesh : Component
	{
		public string text;
	}
}
