// Part of the stand-in for the Unity player (the host): builds each scene from this project's scripts, as the
// scene files that are not in this project would hold them (see DESIGN.md, "how scenes are built").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Player
{
	// The loading screen LoadSceneN (its script is not in this project): after a second it goes on to LevelN.
	public class LoadingScreen : MonoBehaviour
	{
		public string level;

		System.Collections.IEnumerator Start()
		{
			yield return new WaitForSeconds(1f);
			Application.LoadLevel(level);
		}
	}

	public static class Scenes
	{
		static readonly Assembly game = typeof(SaveLoad).Assembly;
		static readonly Regex levelScene = new Regex(@"^(Level|LoadScene)(\d+)$");
		static Dictionary<string, GameObject> placeholders;
		static Dictionary<string, GameObject> cards;

		public static bool Exists(string scene)
		{
			Match m = levelScene.Match(scene);
			int n = m.Success ? int.Parse(m.Groups[2].Value) : -1;
			return scene == "MainMenu" || scene == "SaveLoad" || (m.Success && n <= 12 && (n >= 1 || m.Groups[1].Value == "Level"));
		}

		public static void Build(string scene)
		{
			Runtime.Clear(scene);
			placeholders = new Dictionary<string, GameObject>();
			cards = new Dictionary<string, GameObject>();
			Match m = levelScene.Match(scene);
			if (scene == "MainMenu")
				new GameObject("MainMenu").AddComponent<UnityAnalyticsIntegration>();
			else if (scene == "SaveLoad")
				Fill(Camera().AddComponent<SaveLoad>(), cards);
			else if (m.Groups[1].Value == "LoadScene")
				new GameObject("Loading").AddComponent<LoadingScreen>().level = "Level" + m.Groups[2].Value;
			else
				Level(int.Parse(m.Groups[2].Value));
		}

		static GameObject Camera()
		{
			GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
			camera.transform.position = new Vector3(0, 0, -10);
			// Unity's Camera has no pixelsPerUnit; this stub adds one.
			camera.AddComponent<Camera>().pixelsPerUnit = 10f;
			camera.AddComponent<AudioSource>();
			return camera;
		}

		static Type Script(string name)
		{
			return game.GetType(name);
		}

		// The level's own scripts by name: cards openX[_Y]_lN (level 0: openX[_Y]), ice blocks ice[_K]_lN.
		static List<Type> Scripts(string pattern)
		{
			Regex r = new Regex(pattern);
			return game.GetTypes().Where(t => r.IsMatch(t.Name)).OrderBy(t => t.Name, Natural).ToList();
		}

		static readonly Comparer<string> Natural = Comparer<string>.Create((a, b) =>
			string.Compare(Regex.Replace(a, @"\d+", d => d.Value.PadLeft(4, '0')), Regex.Replace(b, @"\d+", d => d.Value.PadLeft(4, '0')), StringComparison.Ordinal));

		static void Level(int n)
		{
			string suffix = n == 0 ? "" : "_l" + n;
			string level = n == 1 ? "" : n.ToString();
			GameObject camera = Camera();
			camera.AddComponent<Rot>();
			camera.AddComponent<Rot3>();
			camera.AddComponent<GrayscaleEffect>();
			GameObject manager = new GameObject("GameManager");
			manager.AddComponent<AudioSource>();
			GameObject trigger = new GameObject("Trigger");
			trigger.transform.position = new Vector3(20, -1, 0);
			Collider finish = trigger.AddComponent<Collider>();
			finish.isTrigger = true;
			finish.size = new Vector3(100, 1, 1);
			trigger.AddComponent<AudioSource>();

			// The cards: those that a script sits on, then those that the scripts only name.
			List<Type> cardScripts = Scripts(@"^open\d+(_\d+)?" + suffix + "$");
			List<Type> iceScripts = Scripts(@"^ice(_\d+)?" + suffix + "$");
			List<string> names = cardScripts.Select(CardName).ToList();
			foreach (Type t in cardScripts.Concat(iceScripts))
				foreach (string s in Strings(t).Concat(t.GetFields().Select(f => SlotName(f.Name, CardName(t)))))
					if (s != null && Regex.IsMatch(s, @"^Ta\d+(_\d+)?$") && !names.Contains(s))
						names.Add(s);
			names.Sort(Natural);
			int slot = 0;
			foreach (string name in names)
				cards[name] = Card(name, cardScripts.FirstOrDefault(t => CardName(t) == name), slot++, 0);
			if (n == 0)
			{
				// The tutorial room holds its four cards twice: the far side of the room, under the same names.
				Dictionary<string, GameObject> farSide = new Dictionary<string, GameObject>();
				int far = 0;
				foreach (Type t in cardScripts.Where(t => t != Script("open1_2")))
					farSide[CardName(t)] = Card(CardName(t), t, far++, 20);
				foreach (GameObject card in farSide.Values)
					foreach (MonoBehaviour s in card.GetComponents<MonoBehaviour>())
						Fill(s, farSide);
			}
			int shard = 1;
			foreach (Type t in iceScripts)
			{
				GameObject ice = Card(t.Name, t, slot++, 0);
				ice.tag = "Untagged";
				foreach (FieldInfo f in t.GetFields().Where(f => Regex.IsMatch(f.Name, "^ice[pP]")))
					f.SetValue(ice.GetComponent(t), new GameObject("ice_" + shard++));
			}
			if (n == 0)
				for (int i = 0; i < 3; i++)
				{
					GameObject prop = new GameObject(new[] { "Simvol", "Tumb", "Veer" }[i]);
					prop.transform.position = new Vector3(-10, 2 + 3 * i, 0);
					prop.AddComponent<Collider>().size = new Vector3(2, 2, 1);
					prop.AddComponent(Script(prop.name));
				}

			camera.AddComponent(Script("Settings" + level));
			manager.AddComponent(Script("GameManager" + level));
			trigger.AddComponent(Script("Trigger" + level));
			foreach (GameObject go in Runtime.Objects)
				foreach (MonoBehaviour s in go.GetComponents<MonoBehaviour>())
					Fill(s, cards);
		}

		static string CardName(Type t)
		{
			Match m = Regex.Match(t.Name, @"^open(\d+(_\d+)?)");
			return "Ta" + m.Groups[1].Value;
		}

		// A card slot field tX[_K] holds the card [_K] of the script's own group: TaG[_K] on TaG..., whatever X is.
		static string SlotName(string field, string own)
		{
			Match m = Regex.Match(field, @"^t\d+(_\d+)?$");
			return m.Success && own.StartsWith("Ta") ? Regex.Match(own, @"^Ta\d+").Value + m.Groups[1].Value : null;
		}

		static GameObject Card(string name, Type script, int slot, float side)
		{
			GameObject card = new GameObject(name) { tag = "Finish" };
			// Four columns; each card at its own height, so that no two cards reach the finish in one frame.
			card.transform.position = new Vector3(side + slot % 4 * 2, 1 + slot, 0);
			// Unity's Collider is abstract and cannot be added with AddComponent, and size belongs
			// to BoxCollider; this stub adds a plain Collider that has a size.
			card.AddComponent<Collider>().size = new Vector3(1.8f, 0.8f, 1);
			card.AddComponent<Rigidbody>();
			card.AddComponent<Light>().enabled = false;
			card.AddComponent<Animator>();
			card.AddComponent<AudioSource>();
			Animation animation = card.AddComponent<Animation>();
			MethodInfo show = script?.GetMethods().FirstOrDefault(m => m.Name.StartsWith("Show"));
			// Unity's AnimationClip has no eventFunction; there, events are AnimationEvent objects
			// added with AddEvent.
			animation.AddClip(new AnimationClip { name = "Card_open", eventFunction = show?.Name }, "Card_open");
			animation.AddClip(new AnimationClip { name = "Card_close" }, "Card_close");
			if (script != null)
				card.AddComponent(script);
			return card;
		}

		// The string literals of a class's methods (ldstr in their IL): the names that its code compares.
		static IEnumerable<string> Strings(Type t)
		{
			foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				byte[] il = m.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
				for (int i = 0; i + 4 < il.Length; i++)
				{
					int token = BitConverter.ToInt32(il, i + 1);
					if (il[i] != 0x72 || token >> 24 != 0x70)
						continue;
					string s = null;
					try
					{
						s = m.Module.ResolveString(token);
					}
					catch (ArgumentException)
					{
					}
					yield return s;
				}
			}
		}

		static GameObject Placeholder(string name)
		{
			GameObject go;
			if (!placeholders.TryGetValue(name, out go))
			{
				placeholders[name] = go = new GameObject(name);
				go.AddComponent<Animator>();
				// The pause mesh covers the screen in front of the cards: while it shows, no card takes a tap.
				if (name == "PauseMesh")
				{
					go.transform.position = new Vector3(0, 0, -5);
					go.AddComponent<Collider>().size = new Vector3(1000, 1000, 1);
				}
			}
			return go;
		}

		// The inspector's values: what the code does with each public field that is still empty.
		static void Fill(Component script, Dictionary<string, GameObject> cards)
		{
			Type t = script.GetType();
			GameObject self = script.gameObject;
			Match own = Regex.Match(self.name, @"^Ta(\d+)(_\d+)?$");
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				object value = f.GetValue(script);
				if (value is UnityEngine.Object o && o != null)
					continue;
				string slot = SlotName(f.Name, self.name);
				if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(Transform))
				{
					GameObject target;
					if (t.Name.StartsWith("ice") && Regex.IsMatch(f.Name, @"^t\d"))
						target = self;
					else if (slot != null)
						target = cards[slot];
					else if (own.Success && Regex.IsMatch(f.Name, "^[pP]are(_\\d+)?$"))
					{
						string k = f.Name.Substring(4);
						string twin = "Ta" + own.Groups[1].Value + (k != "" ? k : own.Groups[2].Success ? "" : "_1");
						target = cards.TryGetValue(twin, out GameObject c) ? c : Placeholder(f.Name);
					}
					else
						target = Placeholder(f.Name);
					f.SetValue(script, f.FieldType == typeof(Transform) ? target.transform : target);
				}
				else if (f.FieldType == typeof(AudioClip))
					f.SetValue(script, new AudioClip { name = f.Name });
				else if (f.FieldType == typeof(GUISkin))
					f.SetValue(script, new GUISkin { name = f.Name });
				else if (f.FieldType == typeof(Color))
					f.SetValue(script, f.Name.StartsWith("warning") ? Color.red : Color.white);
				else if (f.FieldType == typeof(float) && f.Name.StartsWith("startTime") && (float)value == 0)
					f.SetValue(script, f.Name == "startTime2" ? 25f : 30f); // gold within the Super tab's "< 10 seconds" / "< 15 seconds"
			}
		}
	}
}
