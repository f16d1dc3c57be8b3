// Stand-in for Unity's maths types (Vector2, Vector3, Quaternion, Mathf, Color, Rect, Random).
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2(0, 0); } }

		public static float Distance(Vector2 a, Vector2 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public void Set(float new_x, float new_y, float new_z) { x = new_x; y = new_y; z = new_z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public static Vector3 Lerp(Vector3 from, Vector3 to, float t)
		{
			t = Mathf.Clamp01(t);
			return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
		}

		internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		static Quaternion Axis(float degrees, float ax, float ay, float az)
		{
			var half = degrees * Math.PI / 360.0;
			var s = (float)Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
		}

		/// <summary>Unity's order: z, then x, then y, in degrees.</summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(y, 0, 1, 0) * Axis(x, 1, 0, 0) * Axis(z, 0, 0, 1);
		}

		public Vector3 eulerAngles
		{
			get
			{
				var f = this * new Vector3(0, 0, 1);
				var u = this * new Vector3(0, 1, 0);
				var pitch = Math.Asin(Math.Max(-1.0, Math.Min(1.0, -f.y)));
				var yaw = Math.Atan2(f.x, f.z);
				var up = Inverse(Axis((float)(yaw * 180 / Math.PI), 0, 1, 0) * Axis((float)(pitch * 180 / Math.PI), 1, 0, 0)) * u;
				var roll = Math.Atan2(-up.x, up.y);
				return new Vector3(Degrees(pitch), Degrees(yaw), Degrees(roll));
			}
		}

		static float Degrees(double radians)
		{
			var d = (float)(radians * 180 / Math.PI);
			return d < 0 ? d + 360 : d;
		}

		/// <summary>The rotation whose forward (z) axis points along forward, with y up.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			var yaw = Math.Atan2(forward.x, forward.z) * 180 / Math.PI;
			var flat = Math.Sqrt(forward.x * forward.x + forward.z * forward.z);
			var pitch = -Math.Atan2(forward.y, flat) * 180 / Math.PI;
			return Euler((float)pitch, (float)yaw, 0);
		}

		public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

		public static Quaternion Slerp(Quaternion from, Quaternion to, float t)
		{
			t = Mathf.Clamp01(t);
			double dot = from.x * to.x + from.y * to.y + from.z * to.z + from.w * to.w;
			if (dot < 0) { dot = -dot; to = new Quaternion(-to.x, -to.y, -to.z, -to.w); }
			double a = 1 - t, b = t;
			if (dot < 0.9995)
			{
				var theta = Math.Acos(dot);
				a = Math.Sin((1 - t) * theta) / Math.Sin(theta);
				b = Math.Sin(t * theta) / Math.Sin(theta);
			}
			var q = new Quaternion((float)(a * from.x + b * to.x), (float)(a * from.y + b * to.y), (float)(a * from.z + b * to.z), (float)(a * from.w + b * to.w));
			var n = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			var p = rotation * new Quaternion(point.x, point.y, point.z, 0) * Inverse(rotation);
			return new Vector3(p.x, p.y, p.z);
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }

		public static float Clamp01(float value) { return Clamp(value, 0, 1); }

		public static float Floor(float f) { return (float)Math.Floor(f); }

		public static float MoveTowards(float current, float target, float maxDelta)
		{
			return Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float left, float top, float width, float height) { x = left; y = top; this.width = width; this.height = height; }

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The int form excludes max.</summary>
		public static int Range(int min, int max) { return min >= max ? min : random.Next(min, max); }
	}
}
