// Stand-in for the Unity 4 engine: values, time, input, screen, randomness and scene loading.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1f }; } }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f); } }
		public static Color red { get { return new Color(1, 0, 0); } }
		public static Color green { get { return new Color(0, 1, 0); } }
		public static Color cyan { get { return new Color(0, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }

		public static bool operator ==(Color a, Color b) { return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a; }
		public static bool operator !=(Color a, Color b) { return !(a == b); }
		public override bool Equals(object o) { return o is Color c && c == this; }
		public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode(); }

		/// <summary>
		/// Each of the six preset colours prints by its name here, and any other colour prints its
		/// four raw channel values. Unity instead always prints "RGBA(...)" with three decimals.
		/// </summary>
		public override string ToString()
		{
			foreach (KeyValuePair<string, Color> named in new Dictionary<string, Color> { { "white", white }, { "grey", grey }, { "red", red }, { "green", green }, { "cyan", cyan }, { "yellow", yellow } })
				if (named.Value == this)
					return named.Key;
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Time
	{
		public const float frameTime = 1f / 30f;
		public static float timeScale = 1f;
		/// <summary>
		/// The frame time is fixed at 1/30 s, scaled by timeScale, so a frame at timeScale 0.5
		/// gives about 0.0167. Unity measures the real time the frame took.
		/// </summary>
		public static float deltaTime { get { return frameTime * timeScale; } }
		public static float time { get; internal set; }
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool mouseDown;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseDown;
		}

		// Held: a tap holds the button for its one frame.
		public static bool GetMouseButton(int button)
		{
			return button == 0 && mouseDown;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed at 1280 by 800 and can be set by anyone. Unity reports the real
		/// screen or window.
		/// </summary>
		public static int width = 1280;
		public static int height = 800;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// The scene swap happens at the end of the frame, by the host.
		public static void LoadLevel(string name)
		{
			Runtime.levelToLoad = name;
			Runtime.Report("load scene " + name);
		}
	}

	// Kept in a plain text file (key, type, value a line), written by Save, as a device keeps them.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string path;

		public static void Open(string file)
		{
			path = file;
			values.Clear();
			if (!File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] part = line.Split('\t');
				if (part.Length != 3)
					continue;
				string text = part[2].Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
				if (part[1] == "int")
					values[part[0]] = int.Parse(text, CultureInfo.InvariantCulture);
				else if (part[1] == "float")
					values[part[0]] = float.Parse(text, CultureInfo.InvariantCulture);
				else
					values[part[0]] = text;
			}
		}

		public static void Save()
		{
			if (path == null)
				return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> v in values)
			{
				string type = v.Value is int ? "int" : v.Value is float ? "float" : "string";
				string text = string.Format(CultureInfo.InvariantCulture, "{0}", v.Value).Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t");
				lines.Add(v.Key + "\t" + type + "\t" + text);
			}
			File.WriteAllLines(path, lines);
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
	}
}
