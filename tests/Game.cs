// Test helper: a new player on a fresh prefs file, with the game's statics as at start, as a new user has them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Game
{
	static readonly Dictionary<FieldInfo, object> start = new Dictionary<FieldInfo, object>();
	public readonly string Prefs = Path.GetTempFileName();
	public readonly Player.Player Player;
	public string Shown = "";

	static Game()
	{
		foreach (Type t in typeof(SaveLoad).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly)
					start[f] = f.GetValue(null);
	}

	public Game(string language = "en", string prefs = null)
	{
		foreach (KeyValuePair<FieldInfo, object> f in start)
			f.Key.SetValue(null, f.Value);
		Time.timeScale = 1;
		AudioListener.volume = 1;
		if (prefs != null)
			Prefs = prefs;
		else
			File.Delete(Prefs);
		Player = new Player.Player(Prefs);
		if (language != null)
			Do("pref " + language + " 1");
	}

	// Runs commands, one a line; keeps and returns what the last one printed.
	public string Do(params string[] commands)
	{
		foreach (string c in commands)
			Shown = Player.Run(c);
		return Shown;
	}
}
