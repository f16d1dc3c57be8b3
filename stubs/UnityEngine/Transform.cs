// Stand-in for Unity's Transform: a hierarchy with local and world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		/// <summary>Setting the parent keeps the world position and rotation, as in Unity.</summary>
		public Transform parent
		{
			get { return _parent; }
			set
			{
				var p = position;
				var r = rotation;
				SetParentLocal(value);
				position = p;
				rotation = r;
			}
		}

		internal void SetParentLocal(Transform value)
		{
			if ((object)_parent != null) _parent.children.Remove(this);
			_parent = value;
			if ((object)value != null) value.children.Add(this);
		}

		public Vector3 position
		{
			get { return (object)_parent == null ? localPosition : _parent.TransformPoint(localPosition); }
			set { localPosition = (object)_parent == null ? value : _parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return (object)_parent == null ? localRotation : _parent.rotation * localRotation; }
			set { localRotation = (object)_parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		Vector3 TransformPoint(Vector3 p)
		{
			return position + rotation * Vector3.Scale(LossyScale(), p);
		}

		Vector3 InverseTransformPoint(Vector3 p)
		{
			var s = LossyScale();
			var local = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(local.x / s.x, local.y / s.y, local.z / s.z);
		}

		Vector3 LossyScale()
		{
			// Scales multiply axis by axis, so under a rotated parent with non-uniform scale,
			// world positions differ from Unity's, whose matrix chain can shear the child.
			return (object)_parent == null ? localScale : Vector3.Scale(_parent.LossyScale(), localScale);
		}

		internal Transform Root()
		{
			return (object)_parent == null ? this : _parent.Root();
		}

		internal List<Transform> SelfAndDescendants()
		{
			var all = new List<Transform> { this };
			foreach (var child in children) all.AddRange(child.SelfAndDescendants());
			return all;
		}
	}
}
