// Plays the Unity engine's part for the scenes, which are not part of the project: builds each
// level in code, as its scene would hold it, with the field values that the scripts read. Art is
// left out: objects are named, placed GameObjects.
using System;
using UnityEngine;

public static class Levels
{
	/// <summary>
	/// Row suffixes, and their order matters: row s lies at z = s*4-16, entries 2 to 4 name HumanB
	/// to HumanD, and the tests index a copy of this list by the digit in a script's name.
	/// </summary>
	static readonly string[] Sets = { "", "A", "B", "C", "D", "ONE", "TWO", "THREE", "FOUR" };
	/// <summary>
	/// Type names of waypoint scripts; each also names the object that carries it.
	/// </summary>
	static readonly string[] Zombies = { "FindTarget1", "FindTarget2", "FindTarget3", "FindTargetCorner1", "FindTargetCorner2", "FindTargetCorner3", "FindTargetCorner4" };

	/// <summary>
	/// Starts the game afresh on level 0.
	/// </summary>
	public static void Start()
	{
		Engine.Level.Clear();
		// Set before LoadLevel, since EndFrame calls Builder to make the level asked for.
		Engine.Builder = Build;
		Engine.Quit = false;
		Time.time = 0;
		// This only marks level 0 as pending; the EndFrame call below builds it.
		Application.LoadLevel(0);
		Engine.EndFrame();
	}

	public static void Build(int level)
	{
		Console.WriteLine("Loaded level " + level);
		if (level == 0)
		{
			new GameObject("Loader").AddComponent<StartUp>().level = 1;
			new GameObject("Score").AddComponent<Score>();
			new GameObject("ScoreController").AddComponent<ScoreSortZombie>();
		}
		if (level == 1)
		{
			GameObject menu = new GameObject("Menu");
			MainMenu1 buttons = menu.AddComponent<MainMenu1>();
			buttons.GoTo = 2;
			buttons.buttonPos1 = new Vector2(0.35f, 0.5f);
			buttons.buttonPos2 = new Vector2(0.35f, 0.6f);
			buttons.buttonPos3 = new Vector2(0.35f, 0.7f);
			MainMenu keys = menu.AddComponent<MainMenu>();
			// Levels the menu loads, matching the branches of Build: 2 zombies, 4 tag scores, 5
			// ball scores.
			keys.ZOMBIE = 2;
			keys.TAG = 4;
			keys.BALL = 5;
		}
		if (level == 2)
		{
			BuildZombieLevel();
		}
		if (level == 3)
		{
			ResetZombie buttons = new GameObject("Menu").AddComponent<ResetZombie>();
			buttons.GoTo = 2;
			buttons.buttonPos1 = new Vector2(0.35f, 0.5f);
			buttons.buttonPos2 = new Vector2(0.35f, 0.6f);
			buttons.buttonPos3 = new Vector2(0.35f, 0.7f);
		}
		if (level == 4)
		{
			new GameObject("TagScores").AddComponent<ScoreSort>();
		}
		if (level == 5)
		{
			new GameObject("BallScores").AddComponent<ScoreSortBall>();
		}
	}

	static void BuildZombieLevel()
	{
		GameObject player = Place("Player", 0, 0);
		player.AddComponent<WasdMover>();
		GameObject controller = new GameObject("GameController");
		player.AddComponent<Player>().Controller = controller;
		// The level loaded on death, the game-over menu.
		controller.AddComponent<PlayerControl>().GoTo = 3;
		SnackControl snacks = controller.AddComponent<SnackControl>();
		for (int i = 1; i <= 30; i++)
		{
			// Thirty spawners along z = -20, with x from -29 (i = 1) to 29 (i = 30) in steps of 2.
			Set(snacks, "Spawner" + i, Place("SnackSpawner" + i, i * 2 - 31, -20).transform);
		}
		snacks.SNACK = new GameObject("Snack", false);
		SpawnNewZombies spawns = controller.AddComponent<SpawnNewZombies>();
		for (int i = 1; i <= 3; i++)
		{
			Set(spawns, "Spawner" + i, Place("ZombieSpawner" + i, i * 20 - 40, 40).transform);
		}
		GameObject[] prefabs = new GameObject[4];
		for (int i = 1; i <= 4; i++)
		{
			// Made outside the level, so only copies from Instantiate take part in play.
			prefabs[i - 1] = new GameObject("Zombie" + i, false);
			Walker(prefabs[i - 1], "ZombieTarget" + i);
			prefabs[i - 1].AddComponent<Pathfinding.UnityReferenceHelper>();
			Set(spawns, "Zombie" + i, prefabs[i - 1]);
		}
		for (int s = 0; s < Sets.Length; s++)
		{
			for (int i = 1; i <= 16; i++)
			{
				Place("Target" + i + Sets[s], i * 4 - 34, s * 4 - 16);
			}
		}
		for (int i = 0; i < Zombies.Length; i++)
		{
			Walker(Place(Zombies[i], i * 6 - 18, 30), Zombies[i]);
		}
		GameObject human = Place("Human", -10, 10);
		Human first = human.AddComponent<Human>();
		first.ThisSpot = human.transform;
		first.Zombie = prefabs[0];
		Walker(human, "FindTargetCorner1Human");
		for (int i = 2; i <= 4; i++)
		{
			GameObject other = Place("Human" + Sets[i], i * 10 - 20, 10);
			Human1 script = other.AddComponent<Human1>();
			script.ThisSpot = other.transform;
			script.Zombie1 = prefabs[0];
			script.Zombie2 = prefabs[1];
			script.Zombie3 = prefabs[2];
			script.Zombie4 = prefabs[3];
			Walker(other, "FindTargetCorner" + i + "Human");
		}
		SlidingDoor door = Place("Door", 1, 25).AddComponent<SlidingDoor>();
		door.INX = 1;
		door.OUTX = -1;
		Place("Rock", 10, 25).AddComponent<RockBlockE>().dust = new GameObject("Dust", false);
		GameObject box = Place("Box", 20, 25);
		box.AddComponent<Rigidbody>();
		Place("Launcher", 20, 25).AddComponent<BoxLauncher>().box = box;
	}

	static GameObject Place(string name, float x, float z)
	{
		GameObject placed = new GameObject(name);
		placed.transform.position = new Vector3(x, 0, z);
		return placed;
	}

	/// <summary>
	/// An AIPath and the waypoint script that steers it.
	/// </summary>
	static void Walker(GameObject walker, string script)
	{
		AIPath path = walker.AddComponent<AIPath>();
		// The script type is looked up by name in StartUp's assembly; a name no type has gives
		// null, and AddComponent then throws.
		Set(walker.AddComponent(typeof(StartUp).Assembly.GetType(script)), "AIpath", path);
	}

	static void Set(object script, string field, object value)
	{
		// Only public instance fields are found; a missing one throws NullReferenceException.
		script.GetType().GetField(field).SetValue(script, value);
	}
}
