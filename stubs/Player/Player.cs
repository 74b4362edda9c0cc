// Stand-in for the Unity player (the host): loads scenes, runs frames and takes typed commands.
// dotnet run --project stubs/Player -- [SCENE] [--prefs FILE], then commands: load, pref, tap, press, slide, wait, show, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Player
{
	public class Player
	{
		GameObject pointed;

		public Player(string prefsFile)
		{
			PlayerPrefs.Open(prefsFile);
		}

		public static void Main(string[] args)
		{
			string prefs = "PlayerPrefs.txt", scene = "MainMenu";
			for (int i = 0; i < args.Length; i++)
				if (args[i] == "--prefs" && i + 1 < args.Length)
					prefs = args[++i];
				else
					scene = args[i];
			Player player = new Player(prefs);
			Console.Write(player.Run("load " + scene));
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
				if (line.Trim() != "")
					Console.Write(player.Run(line));
		}

		// Runs one command; returns what the last OnGUI drew, then what happened.
		public string Run(string command)
		{
			string[] word = command.Trim().Split(' ', 2);
			string arg = word.Length > 1 ? word[1].Trim() : "";
			string said;
			switch (word[0])
			{
				case "load": said = Load(arg); break;
				case "pref": said = Pref(arg); break;
				case "tap": said = Tap(arg); break;
				case "press": said = Press(arg); break;
				case "slide": said = Slide(arg); break;
				case "wait": said = Wait(arg); break;
				case "show": said = Show(); break;
				default: said = "unknown command: " + word[0] + " (load, pref, tap, press, slide, wait, show, quit)"; break;
			}
			PlayerPrefs.Save();
			StringBuilder output = new StringBuilder("> " + command.Trim() + "\n");
			if (said != null)
				output.Append("  ").Append(said).Append('\n');
			foreach (GUIControl c in GUI.drawn)
				output.Append("  ").Append(c).Append('\n');
			// A run of like lines (the same, or the same but for their numbers) shows as its first and last.
			List<string> e = Runtime.events;
			for (int i = 0; i < e.Count; i++)
			{
				int same = 1;
				while (i + same < e.Count && Regex.Replace(e[i + same], @"[-\d.]+", "#") == Regex.Replace(e[i], @"[-\d.]+", "#"))
					same++;
				output.Append("  -- ").Append(e[i]);
				if (same > 1)
					output.Append(e[i + same - 1] == e[i] ? "" : " .. " + e[i + same - 1]).Append(" (x" + same + ")");
				output.Append('\n');
				i += same - 1;
			}
			Runtime.events.Clear();
			return output.ToString();
		}

		// One frame; a scene that a script loaded is swapped in at its end.
		void Frame()
		{
			Runtime.Frame();
			string next = Runtime.TakeLevelToLoad();
			if (next == null)
				return;
			if (!Scenes.Exists(next))
				Runtime.Report("scene " + next + " is not in this build");
			else
			{
				pointed = null;
				Scenes.Build(next);
			}
		}

		string Load(string scene)
		{
			if (!Scenes.Exists(scene))
				return "no scene " + scene;
			Application.LoadLevel(scene);
			Runtime.TakeLevelToLoad();
			pointed = null;
			Scenes.Build(scene);
			Frame();
			return null;
		}

		string Pref(string arg)
		{
			string[] kv = arg.Split(' ', 2);
			if (kv.Length < 2)
				return "pref KEY VALUE";
			int i;
			float f;
			if (int.TryParse(kv[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
				PlayerPrefs.SetInt(kv[0], i);
			else if (kv[1].Contains('.') && float.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out f))
				PlayerPrefs.SetFloat(kv[0], f);
			else
				PlayerPrefs.SetString(kv[0], kv[1]);
			return null;
		}

		// A click on the object: the pointer moves onto it (OnMouseExit for the one it leaves), OnMouseDown for what
		// the ray meets there, and one frame in which GetMouseButtonDown(0) is true.
		string Tap(string name)
		{
			GameObject[] named = Runtime.Objects.Where(go => go.name == name && go.activeInHierarchy).ToArray();
			GameObject target = named.FirstOrDefault(go => go.rigidbody == null || !go.rigidbody.useGravity) ?? named.FirstOrDefault();
			Camera camera = Camera.main;
			if (target == null)
				return "no object " + name + " in this scene";
			if (camera == null)
				return "no camera in this scene";
			Input.mousePosition = camera.WorldToScreenPoint(target.transform.position);
			RaycastHit hit;
			GameObject under = Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit, 100) ? hit.collider.gameObject : null;
			if (pointed != null && pointed != under)
				Runtime.SendMessage(pointed, "OnMouseExit");
			pointed = under;
			if (under != null)
				Runtime.SendMessage(under, "OnMouseDown");
			Input.mouseDown = true;
			Frame();
			return under == target ? null : "the tap on " + name + " met " + (under == null ? "nothing (its collider is off)" : under.name);
		}

		// The press acts in the next OnGUI; one frame more shows what it changed.
		string Press(string text)
		{
			if (!GUI.drawn.Any(c => (c.kind == "Button" || c.kind == "Toggle") && (c.text == text || c.style == text)))
				return "no button or toggle \"" + text + "\" on screen";
			GUI.pendingPress = text;
			Frame();
			string missed = GUI.pendingPress == null ? null : "\"" + text + "\" was not drawn again";
			GUI.pendingPress = null;
			Frame();
			return missed;
		}

		string Slide(string arg)
		{
			float value;
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				return "slide VALUE";
			if (!GUI.drawn.Any(c => c.kind == "Slider"))
				return "no slider on screen";
			GUI.pendingSlide = value;
			Frame();
			GUI.pendingSlide = null;
			Frame();
			return null;
		}

		string Wait(string arg)
		{
			float seconds;
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				return "wait SECONDS";
			for (int i = 0; i < Math.Round(seconds / Time.frameTime); i++)
				Frame();
			return null;
		}

		string Show()
		{
			StringBuilder s = new StringBuilder("scene " + Application.loadedLevelName);
			foreach (GameObject go in Runtime.Objects)
			{
				s.Append("\n  ").Append(go.name).Append(go.activeSelf ? "" : " (inactive)").Append(' ').Append(go.transform.position);
				if (go.rigidbody != null && go.rigidbody.useGravity)
					s.Append(" falling");
				IEnumerable<string> scripts = go.GetComponents<MonoBehaviour>().Select(m => m.GetType().Name + (m.enabled ? "" : " (off)"));
				if (scripts.Any())
					s.Append(": ").Append(string.Join(", ", scripts));
			}
			return s.ToString();
		}
	}
}
