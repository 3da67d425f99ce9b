// Plays the Unity engine's part: starts the game on level 0 and runs frames from the steps typed
// on standard input, one a line, until the input ends or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	static readonly string[] Keys = { "w", "a", "s", "d", "e", "q", "b", "t", "z" };

	public static void Main()
	{
		Console.WriteLine("Steps: KEY... [SECONDS] | wait SECONDS | click TEXT | send OBJECT MESSAGE | show");
		Levels.Start();
		string line;
		while (!Engine.Quit && (line = Console.ReadLine()) != null)
		{
			Step(line.Trim());
			foreach (string drawn in Engine.Drawn)
			{
				Console.WriteLine(drawn);
			}
		}
	}

	static void Step(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float seconds = 0;
		bool timed = words.Length > 1 && float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);
		if (words.Length == 0)
		{
			return;
		}
		if (words[0] == "click" && words.Length > 1)
		{
			Engine.Click = line.Substring(5).Trim();
			Run(new string[0], 0);
		}
		else if (words[0] == "wait" && words.Length == 2 && timed)
		{
			Run(new string[0], seconds);
		}
		else if (words[0] == "send" && words.Length == 3)
		{
			GameObject target = GameObject.Find(words[1]);
			if (target == null)
			{
				Console.WriteLine("No object named " + words[1]);
				return;
			}
			target.SendMessage(words[2]);
			Run(new string[0], 0);
		}
		else if (line == "show")
		{
			Show();
		}
		else if (words.Take(timed ? words.Length - 1 : words.Length).All(w => Keys.Contains(w)))
		{
			Run(words.Take(timed ? words.Length - 1 : words.Length).ToArray(), seconds);
		}
		else
		{
			Console.WriteLine("Can't read: " + line);
		}
	}

	/// <summary>
	/// Frames for that many seconds, at least one; the keys go down on the first.
	/// </summary>
	static void Run(string[] keys, float seconds)
	{
		int frames = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
		for (int i = 0; i < frames && !Engine.Quit; i++)
		{
			Engine.Frame(keys, i == 0 ? keys : new string[0]);
		}
	}

	static void Show()
	{
		foreach (GameObject shown in Engine.Level)
		{
			string text = shown.name + " " + shown.transform.position;
			if (shown.rigidbody != null)
			{
				text += " velocity " + shown.rigidbody.velocity;
			}
			AIPath path = (AIPath)shown.GetComponent(typeof(AIPath));
			if (path != null)
			{
				text += " target " + (path.target == null ? "none" : path.target.gameObject.name);
			}
			Console.WriteLine(text);
		}
	}
}
