/*
 * The start. Does the Unity engine's part through the stand-in: loads the menu, then reads
 * commands (click X Y, rclick X Y, key A, wait SECONDS), runs the frames and prints, after each,
 * the texts that the GUI drew and what was played, opened, loaded or quit.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program {

	public static void Main () {
		Scenes.Register();
		Host.Load("Menu");
		Host.Frame();
		Print("Menu");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			try {
				int frames = 1;
				if (words[0] == "click" || words[0] == "rclick") {
					Host.Click(Number(words[1]), Number(words[2]), words[0] == "click" ? 0 : 1);
				} else if (words[0] == "key") {
					Host.Key(Enum.Parse<KeyCode>(words[1]));
				} else if (words[0] == "wait") {
					frames = (int)Math.Round(Number(words[1]) / Host.Step);
				} else {
					throw new FormatException();
				}
				string level = Application.loadedLevelName;
				for (int i = 0; i < frames; i++) {
					level = Application.loadedLevelName;
					Host.Frame();
				}
				Print(level);
			} catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException) {
				Console.WriteLine("commands: click X Y, rclick X Y, key A, wait SECONDS");
			}
		}
	}

	static float Number (string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// The level that the last frame drew, with its texts, and all that happened since the last print.
	static void Print (string level) {
		Console.WriteLine("[" + level + (Time.timeScale == 0 ? ", paused" : "") + "] " + string.Join(" | ", Host.Drawn));
		foreach (IGrouping<string, string> happened in Host.Log.GroupBy(entry => entry)) {
			Console.WriteLine("  " + happened.Key + (happened.Count() > 1 ? " (x" + happened.Count() + ")" : ""));
		}
		Host.Log.Clear();
	}
}
