// Stand-in for the Unity engine's player loop and services (Unity is not on these machines and is
// not rebuilt): frames, level loads, time, keys, GUI, random numbers, PlayerPrefs and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// What the host drives: it sets Builder to make level i, then runs frames.
	/// </summary>
	public static class Engine
	{
		public static Action<int> Builder;
		public static List<GameObject> Level = new List<GameObject>();
		public static List<string> Drawn = new List<string>();
		public static string Click;
		public static int Pending = -1;
		public static bool Quit;

		public static void Frame(IEnumerable<string> held, IEnumerable<string> down)
		{
			Time.time += Time.deltaTime;
			Input.held = new HashSet<string>(held);
			Input.down = new HashSet<string>(down);
			List<Component> scripts = Level.SelectMany(o => o.components).ToList();
			foreach (Component c in scripts.Where(c => !c.started))
			{
				c.started = true;
				Call(c, "Start", null);
			}
			foreach (Component c in scripts)
			{
				Call(c, "Update", null);
			}
			Drawn.Clear();
			foreach (Component c in scripts)
			{
				Call(c, "OnGUI", null);
			}
			Click = null;
			EndFrame();
		}

		/// <summary>
		/// What Destroy marked leaves; then a level asked for replaces the loaded one.
		/// </summary>
		public static void EndFrame()
		{
			Level.RemoveAll(o => o.destroyed);
			if (Pending >= 0)
			{
				Level.RemoveAll(o => !o.kept);
				Application.loadedLevel = Pending;
				Pending = -1;
				Builder(Application.loadedLevel);
			}
		}

		internal static void Call(Component c, string message, object value)
		{
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + c.GetType().Name + "." + message + " on " + c.gameObject.name + ")");
			}
		}
	}

	public static class Time
	{
		public static float time;
		/// <summary>
		/// Every frame lasts exactly this long, 0.02 unless a test changes it; in Unity it is
		/// measured each frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Input
	{
		internal static HashSet<string> held = new HashSet<string>();
		internal static HashSet<string> down = new HashSet<string>();

		public static bool GetKey(string name)
		{
			return held.Contains(name);
		}

		public static bool GetKeyDown(string name)
		{
			return down.Contains(name);
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			Engine.Pending = index;
		}

		public static void Quit()
		{
			Engine.Quit = true;
		}
	}

	public static class Random
	{
		static System.Random numbers = new System.Random();

		public static int Range(int min, int max)
		{
			return numbers.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class GUISkin
	{
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static void Label(Rect position, string text)
		{
			Engine.Drawn.Add(text);
		}

		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add("[" + text + "]");
			return text == Engine.Click;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed here; in Unity it follows the window.
		/// </summary>
		public static int width = 800;
		public static int height = 600;
	}

	/// <summary>
	/// Floats by key, kept in the file at path (PLAYERPREFS, else ~/.playerprefs); read on first use.
	/// </summary>
	public static class PlayerPrefs
	{
		static string file = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs");
		static Dictionary<string, float> values;

		public static string path
		{
			get { return file; }
			set { file = value; values = null; }
		}

		static Dictionary<string, float> Values()
		{
			if (values == null)
			{
				values = new Dictionary<string, float>();
				if (File.Exists(file))
				{
					foreach (string line in File.ReadAllLines(file))
					{
						string[] pair = line.Split('=');
						values[pair[0]] = float.Parse(pair[1], CultureInfo.InvariantCulture);
					}
				}
			}
			return values;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			float value;
			return Values().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values()[key] = value;
		}

		public static void DeleteKey(string key)
		{
			Values().Remove(key);
		}

		/// <summary>
		/// Values reach the file only through Save; Unity also writes them out when the application
		/// quits.
		/// </summary>
		public static void Save()
		{
			File.WriteAllLines(file, Values().Select(p => p.Key + "=" + p.Value.ToString("R", CultureInfo.InvariantCulture)));
		}
	}
}
