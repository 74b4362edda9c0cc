// Stand-in for the Unity 4 engine: the immediate-mode GUI. Nothing is drawn: each OnGUI pass records the
// controls (kind, caption, style, colour), and a press that the host queues makes the matching control act.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor = Color.white;
	}

	public class GUIStyle
	{
		public string name;
		public GUIStyleState normal = new GUIStyleState();

		public GUIStyle(string name)
		{
			this.name = name;
		}

		public static implicit operator GUIStyle(string str)
		{
			return GUI.skin.GetStyle(str);
		}
	}

	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle style;
			// A style name the skin lacks makes a new style here, which is white by default. In
			// Unity the skin holds a fixed set of styles, so such a name is not found.
			if (!styles.TryGetValue(styleName, out style))
				styles[styleName] = style = new GUIStyle(styleName);
			return style;
		}

		public GUIStyle label { get { return GetStyle("label"); } }
	}

	public class GUIControl
	{
		public string kind, text, style;
		public Color color;
		public bool value;

		public override string ToString()
		{
			string shown = kind + " [" + style + "] \"" + text.Replace("\n", "\\n") + "\"";
			if (kind == "Toggle")
				shown += value ? " on" : " off";
			return color == Color.white ? shown : shown + " (" + color + ")";
		}
	}

	public static class GUI
	{
		static GUISkin defaultSkin = new GUISkin { name = "default" };
		static GUISkin current;
		public static Color backgroundColor = Color.white;

		// What the current frame's OnGUI passes drew, and the host's press waiting for its control.
		public static readonly List<GUIControl> drawn = new List<GUIControl>();
		public static string pendingPress;
		public static float? pendingSlide;

		public static GUISkin skin
		{
			get { return current ?? defaultSkin; }
			set { current = value; }
		}

		static bool Record(string kind, string text, GUIStyle style, bool value = false)
		{
			GUIControl control = new GUIControl { kind = kind, text = text ?? "", style = style == null ? "" : style.name, color = backgroundColor, value = value };
			drawn.Add(control);
			if (kind == "Label" || kind == "Box" || pendingPress == null)
				return false;
			if (pendingPress != control.text && pendingPress != control.style)
				return false;
			pendingPress = null;
			return true;
		}

		public static void Label(Rect position, string text) { Record("Label", text, skin.label); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", text, style); }
		public static void Box(Rect position, string text, GUIStyle style) { Record("Box", text, style); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Record("Button", text, style); }

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			bool flip = Record("Toggle", text, style, value);
			return flip ? !value : value;
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			drawn.Add(new GUIControl { kind = "Slider", text = value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), style = "horizontalslider", color = backgroundColor });
			if (pendingSlide == null)
				return value;
			float moved = System.Math.Clamp(pendingSlide.Value, leftValue, rightValue);
			pendingSlide = null;
			return moved;
		}
	}
}
