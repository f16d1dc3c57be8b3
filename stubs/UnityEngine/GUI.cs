// Stand-in for Unity's immediate-mode GUI: a click the host placed (Event.current) answers the
// Button or Toggle whose Rect holds it, and what is drawn is kept so the host can print it.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GUIStyle { }

	public sealed class GUISkin : Object
	{
		public GUIStyle toggle { get; set; } = new GUIStyle();
	}

	public sealed class Event
	{
		public static Event current { get; } = new Event();

		public Vector2 mousePosition { get; set; }
		/// <summary>1 when the host clicks at mousePosition this frame.</summary>
		public int clickCount { get; set; }
	}

	public static class GUI
	{
		/// <summary>This frame's controls: their Rect (screen space) and text.</summary>
		public static readonly List<KeyValuePair<Rect, string>> drawn = new List<KeyValuePair<Rect, string>>();
		static readonly Stack<Vector2> offsets = new Stack<Vector2>();

		public static GUISkin skin { get; set; }

		static bool Draw(Rect position, string text)
		{
			var offset = offsets.Count == 0 ? Vector2.zero : offsets.Peek();
			var screen = new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height);
			drawn.Add(new KeyValuePair<Rect, string>(screen, text));
			return Event.current.clickCount > 0 && screen.Contains(Event.current.mousePosition);
		}

		public static void Label(Rect position, string text) { Draw(position, text); }

		public static bool Button(Rect position, string text) { return Draw(position, text); }

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			return Draw(position, text) ? !value : value;
		}

		/// <summary>Content at viewRect's corner shows at position's corner, less the scroll.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			offsets.Push(new Vector2(position.x - viewRect.x - scrollPosition.x, position.y - viewRect.y - scrollPosition.y));
			return scrollPosition;
		}

		public static void EndScrollView() { offsets.Pop(); }
	}
}
