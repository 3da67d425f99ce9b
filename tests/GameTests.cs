using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pathfinding;
using Pathfinding.Util;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;
using Path = Pathfinding.Path;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's levels with the engine stand-in, as a player would.
/// </summary>
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each gets a fresh empty file. Engine, Time and
	/// PlayerPrefs are static and shared, so tests run one at a time.
	/// </summary>
	readonly string prefs = System.IO.Path.GetTempFileName();

	public GameTests()
	{
		PlayerPrefs.path = prefs;
		// Picks sets deltaTime to 1, and statics outlive a test.
		Time.deltaTime = 0.02f;
		Levels.Start();
	}

	static void Frames(int count, params string[] keys)
	{
		for (int i = 0; i < count; i++)
		{
			// Keys are held every frame but pressed only on the first, like one key held down.
			Engine.Frame(keys, i == 0 ? keys : new string[0]);
		}
	}

	static void Seconds(float seconds, params string[] keys)
	{
		// Rounded to whole frames: 2.5 s at 0.02 is 125 frames.
		Frames((int)Math.Round(seconds / Time.deltaTime), keys);
	}

	static void Click(string text)
	{
		// Engine.Frame clears Click after one frame, so the button is pressed exactly once.
		Engine.Click = text;
		Frames(1);
	}

	static void Send(string name, string message)
	{
		GameObject.Find(name).SendMessage(message);
		// The frame's EndFrame carries out any load or Destroy the message asked for.
		Frames(1);
	}

	static T Find<T>(string name)
	{
		return (T)(object)GameObject.Find(name).GetComponent(typeof(T));
	}

	static void ZombieLevel()
	{
		// The end of the first frame loads the menu (level 1); the click then loads level 2.
		Frames(2);
		Click("Release the Zombies");
	}

	void Saved(string table)
	{
		File.WriteAllText(prefs, table);
		PlayerPrefs.path = prefs;
	}

	string Table(string suffix)
	{
		PlayerPrefs.path = prefs;
		// -1 marks a key that was never saved, unlike a stored 0.
		return string.Join(",", Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetFloat("Score" + i + suffix, -1)));
	}

	[Fact]
	public void StartUpAsksForTheMenuOnItsFirstFrame()
	{
		Assert.Equal(0, Application.loadedLevel);
		Frames(1);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData("z", 2)]
	[InlineData("t", 4)]
	[InlineData("b", 5)]
	public void MainMenuKeysLoadTheirLevels(string key, int level)
	{
		Frames(1);
		Frames(1, key);
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void MainMenuShowsAndClearsTheZombieTable()
	{
		Saved("Score1Zombie=70\nScore2Zombie=40");
		Frames(2);
		// Places with no saved key show 0.
		Assert.Contains("1. 70\n2. 40\n3. 0\n4. 0\n5. 0", Engine.Drawn);
		Click("Clear data");
		Frames(2);
		Assert.Contains("1. 0\n2. 0\n3. 0\n4. 0\n5. 0", Engine.Drawn);
		Assert.Equal("0,0,0,0,0", Table("Zombie"));
		Click("Quit");
		Assert.True(Engine.Quit);
		Click("Release the Zombies");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SnacksRaiseTheBonusAndDeathCarriesTheScore()
	{
		ZombieLevel();
		Seconds(2.5f);
		Send("Player", "Munchies");
		PlayerControl control = Find<PlayerControl>("GameController");
		Assert.InRange(control.ExtraScore, 10, 29);
		Assert.Contains("Time Survived: 2 Additional Score:  " + control.ExtraScore, Engine.Drawn);
		Send("GameController", "DIE");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal((int)(control.CurrentTime * 2) + control.ExtraScore, Find<Score>("Score").score);
	}

	[Fact]
	public void TheScoreCountsWholeHalfSeconds()
	{
		ZombieLevel();
		PlayerControl control = Find<PlayerControl>("GameController");
		control.CurrentTime = 12.68;
		control.ExtraScore = 25;
		Send("GameController", "DIE");
		// 12.68 s holds 25 whole half-seconds; adding the extra 25 gives 50.
		Assert.Equal(50, Find<Score>("Score").score);
	}

	[Fact]
	public void EachSnackEatenSpawnsOneAtItsSpawner()
	{
		ZombieLevel();
		SnackControl control = Find<SnackControl>("GameController");
		for (int i = 1; i <= 300; i++)
		{
			Send("Player", "Munchies");
			List<GameObject> snacks = Engine.Level.Where(o => o.name == "Snack(Clone)").ToList();
			Assert.Equal(i, snacks.Count);
			Assert.Equal(GameObject.Find("SnackSpawner" + control.Ran).transform.position, snacks.Last().transform.position);
		}
		Frames(1);
		Assert.Equal(300, Engine.Level.Count(o => o.name == "Snack(Clone)"));
	}

	[Fact]
	public void ExtraZombiesComeAfterAMinuteThenEveryTenSeconds()
	{
		ZombieLevel();
		// 59.9 s is 2995 frames; the next 0.2 s crosses the minute.
		Seconds(59.9f);
		Assert.DoesNotContain(Engine.Level, o => o.name.EndsWith("(Clone)"));
		SpawnNewZombies spawns = Find<SpawnNewZombies>("GameController");
		for (int i = 1; i <= 20; i++)
		{
			Seconds(i == 1 ? 0.2f : 10);
			List<GameObject> zombies = Engine.Level.Where(o => o.name.EndsWith("(Clone)")).ToList();
			Assert.Equal(i, zombies.Count);
			Assert.Equal("Zombie" + spawns.Ran1 + "(Clone)", zombies.Last().name);
			Assert.Equal(GameObject.Find("ZombieSpawner" + spawns.Ran2).transform.position, zombies.Last().transform.position);
		}
	}

	[Fact]
	public void HumansHitTurnIntoZombiesWhereTheyStood()
	{
		ZombieLevel();
		for (int i = 0; i < 40; i++)
		{
			// The copies stand one above another, so each zombie's position shows which human it
			// replaced.
			Object.Instantiate(GameObject.Find("HumanB"), Vector3.up * i, Quaternion.identity);
		}
		foreach (GameObject human in Engine.Level.Where(o => o.name.StartsWith("Human")).ToList())
		{
			Human1 other = (Human1)human.GetComponent(typeof(Human1));
			human.SendMessage("GotHit");
			Frames(1);
			Assert.DoesNotContain(human, Engine.Level);
			// Human always gives Zombie1; Human1 picks by its private Ran.
			object picked = other == null ? 1 : typeof(Human1).GetField("Ran", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(other);
			Assert.Equal("Zombie" + picked + "(Clone)", Engine.Level.Last().name);
			Assert.Equal(human.transform.position, Engine.Level.Last().transform.position);
		}
	}

	[Fact]
	public void GameOverEntersTheScoreAndOffersTheWayOn()
	{
		Saved("Score1Zombie=70\nScore2Zombie=40\nScore3Zombie=30\nScore4Zombie=20\nScore5Zombie=10");
		ZombieLevel();
		Find<PlayerControl>("GameController").ExtraScore = 50;
		Send("GameController", "DIE");
		double score = Find<Score>("Score").score;
		Frames(2);
		Assert.Contains("1. 70\n2. " + score + "\n3. 40\n4. 30\n5. 20", Engine.Drawn);
		Assert.Equal("70," + score + ",40,30,20", Table("Zombie"));
		Click("Clear data");
		Frames(2);
		Assert.Contains("1. 0\n2. 0\n3. 0\n4. 0\n5. 0", Engine.Drawn);
		Assert.Equal("0,0,0,0,0", Table("Zombie"));
		Click("Play Again?");
		Assert.Equal(2, Application.loadedLevel);
		Send("GameController", "DIE");
		Frames(1);
		Click("Main Menu");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData("t", "")]
	[InlineData("b", "Ball")]
	public void TagAndBallTablesKeepTheirOwnTopFive(string key, string suffix)
	{
		Saved("Score1" + suffix + "=50\nScore2" + suffix + "=40\nScore3" + suffix + "=30\nScore4" + suffix + "=20\nScore5" + suffix + "=10");
		Frames(1);
		Find<Score>("Score").score = 35;
		Frames(1, key);
		Frames(1);
		// 35 goes between 40 and 30 and 10 drops off; the zombie table is kept apart.
		Assert.Equal("50,40,35,30,20", Table(suffix));
		Assert.Equal("0,0,0,0,0", Table("Zombie"));
	}

	/// <summary>
	/// An equal score enters beside its twin and pushes the fifth out; a score under the fifth
	/// changes nothing.
	/// </summary>
	[Theory]
	[InlineData(60, "60,50,40,30,20")]
	[InlineData(35, "50,40,35,30,20")]
	[InlineData(40, "50,40,40,30,20")]
	[InlineData(5, "50,40,30,20,10")]
	[InlineData(0, "50,40,30,20,10")]
	public void TopFiveInsertion(double score, string table)
	{
		foreach (Type type in new[] { typeof(ScoreSort), typeof(ScoreSortBall), typeof(ScoreSortZombie) })
		{
			// dynamic lets one loop drive all three sorters through the same member names.
			dynamic sort = Activator.CreateInstance(type);
			sort.score1 = 50;
			sort.score2 = 40;
			sort.score3 = 30;
			sort.score4 = 20;
			sort.score5 = 10;
			sort.thisScore = score;
			sort.compareScore();
			Assert.Equal(table, string.Join(",", sort.score1, sort.score2, sort.score3, sort.score4, sort.score5));
		}
	}

	[Fact]
	public void FiveStrikesOfEBreakTheRockIntoDust()
	{
		ZombieLevel();
		Vector3 stood = GameObject.Find("Rock").transform.position;
		// Four strikes leave the rock whole; the fifth swaps it for dust where it stood.
		for (int i = 0; i < 4; i++)
		{
			Frames(1, "e");
		}
		Assert.NotNull(GameObject.Find("Rock"));
		Assert.Null(GameObject.Find("Dust(Clone)"));
		Frames(1, "e");
		Assert.Null(GameObject.Find("Rock"));
		Assert.Equal(stood, GameObject.Find("Dust(Clone)").transform.position);
	}

	[Fact]
	public void QSlidesTheDoorOpenAndShut()
	{
		ZombieLevel();
		Transform door = GameObject.Find("Door").transform;
		Seconds(5, "q");
		// Open lies at OUTX = -1 and shut at INX = 1, as Levels sets them.
		Assert.InRange(door.position.x, -1.02f, -1);
		Seconds(1);
		Assert.InRange(door.position.x, -1.02f, -1);
		Seconds(5, "q");
		Assert.InRange(door.position.x, 1, 1.02f);
	}

	[Theory]
	[InlineData("w", 0, 1)]
	[InlineData("a", -1, 0)]
	[InlineData("s", 0, -1)]
	[InlineData("d", 1, 0)]
	public void WasdMovesThePlayerAtItsSpeed(string key, float x, float z)
	{
		ZombieLevel();
		Transform player = GameObject.Find("Player").transform;
		Seconds(1, key);
		// Compared to 3 decimals: one second of a key moves one unit.
		Assert.Equal(x, player.position.x, 3);
		Assert.Equal(z, player.position.z, 3);
	}

	[Fact]
	public void TheLauncherPushesTheBoxUpOncePerEntry()
	{
		ZombieLevel();
		Send("Launcher", "OnTriggerEnter");
		Frames(5);
		// After five more frames there is still only one push of Vector3.up.
		Assert.Equal(Vector3.up, GameObject.Find("Box").rigidbody.velocity);
	}

	static object Field(object script, string name)
	{
		// ?. gives null for a script without the field, and callers read that as MAX 0.
		return script.GetType().GetField(name)?.GetValue(script);
	}

	/// <summary>
	/// Runs the zombie level with a copy of each zombie prefab in it, and gives what each waypoint
	/// script held after each second: the script, its target, and its MAX before and after.
	/// </summary>
	static List<(MonoBehaviour script, string target, int before, int after)> Picks(int maxOfFindTarget2)
	{
		ZombieLevel();
		SpawnNewZombies spawns = Find<SpawnNewZombies>("GameController");
		foreach (GameObject prefab in new[] { spawns.Zombie1, spawns.Zombie2, spawns.Zombie3, spawns.Zombie4 })
		{
			Object.Instantiate(prefab, Vector3.up, Quaternion.identity);
		}
		Find<FindTarget2>("FindTarget2").MAX = maxOfFindTarget2;
		Seconds(0.9f);
		List<MonoBehaviour> scripts = Engine.Level.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(c => c.GetType().Name.Contains("Target")).ToList();
		// After 0.9 s only FindTarget1 holds a target, Target1.
		Assert.All(scripts, c => Assert.Equal(c is FindTarget1 ? "Target1" : null, ((AIPath)Field(c, "AIpath")).target?.gameObject.name));
		Dictionary<MonoBehaviour, int> max = scripts.ToDictionary(c => c, c => (int)(Field(c, "MAX") ?? 0));
		List<(MonoBehaviour, string, int, int)> picks = new List<(MonoBehaviour, string, int, int)>();
		// From here on, each frame is one second.
		Time.deltaTime = 1;
		for (int i = 0; i < 1000; i++)
		{
			Frames(1);
			foreach (MonoBehaviour c in scripts)
			{
				int now = (int)(Field(c, "MAX") ?? 0);
				picks.Add((c, ((AIPath)Field(c, "AIpath")).target.gameObject.name, max[c], now));
				max[c] = now;
			}
		}
		return picks;
	}

	[Fact]
	public void WaypointScriptsKeepToTheirOwnSets()
	{
		string[] sets = { "", "A", "B", "C", "D", "ONE", "TWO", "THREE", "FOUR" };
		foreach (var pick in Picks(7))
		{
			string type = pick.script.GetType().Name;
			// type[16] is the digit after "FindTargetCorner" and type[12] the one after
			// "ZombieTarget": FindTargetCorner3 keeps to row C, and ZombieTarget2 to sets[6],
			// which is TWO.
			string set = type.StartsWith("FindTargetCorner") ? sets[type[16] - '0'] : type.StartsWith("ZombieTarget") ? sets[type[12] - '0' + 4] : "";
			bool chases = pick.before != 0 && !(pick.script is FindTarget2);
			Assert.Matches(type == "FindTarget2" ? "^Target[1-6]$" : "^(Target([1-9]|1[0-6])" + set + (chases ? "|Player" : "") + ")$", pick.target);
		}
	}

	[Fact]
	public void ChasersPickThePlayerOnlyAsMaxGrows()
	{
		List<(MonoBehaviour script, string target, int before, int after)> picks = Picks(7).Where(p => p.before != p.after).ToList();
		// MAX grows by 1 on picking the player and by 2 otherwise.
		Assert.All(picks, p => Assert.Equal(p.target == "Player" ? 1 : 2, p.after - p.before));
		Assert.All(picks.Where(p => p.target == "Player"), p => Assert.True(p.before >= 18));
		Assert.Equal(9, picks.Where(p => p.target == "Player").Select(p => p.script).Distinct().Count());
	}

	[Fact]
	public void FindTarget2ChasesThePlayerOnlyWithMaxAboveSeven()
	{
		List<(MonoBehaviour script, string target, int before, int after)> picks = Picks(8);
		Assert.Contains(picks, p => p.script is FindTarget2 && p.target == "Player");
	}

	[Fact]
	public void CopiedReferenceHelpersTakeANewGuid()
	{
		ZombieLevel();
		SpawnNewZombies spawns = Find<SpawnNewZombies>("GameController");
		GameObject[] prefabs = { spawns.Zombie1, spawns.Zombie2, spawns.Zombie3, spawns.Zombie4 };
		Func<GameObject, string> guid = o => ((UnityReferenceHelper)o.GetComponent(typeof(UnityReferenceHelper))).GetGUID();
		// Each prefab starts with its own non-empty GUID.
		Assert.Equal(4, prefabs.Select(guid).Where(g => !string.IsNullOrEmpty(g)).Distinct().Count());
		Send("Human", "GotHit");
		GameObject first = GameObject.Find("Zombie1(Clone)");
		GameObject second = (GameObject)Object.Instantiate(first, Vector3.up, Quaternion.identity);
		// A copy made by GotHit keeps its prefab's GUID, while a copy of that copy gets a new one.
		Assert.Equal(guid(prefabs[0]), guid(first));
		Assert.NotEqual(guid(first), guid(second));
		Assert.False(string.IsNullOrEmpty(guid(second)));
	}

	[Fact]
	public void LockFreeStackPopsAllNewestFirst()
	{
		LockFreeStack stack = new LockFreeStack();
		Path a = new Path(), b = new Path(), c = new Path();
		stack.Push(a);
		stack.Push(b);
		stack.Push(c);
		Path all = stack.PopAll();
		Assert.Same(c, all);
		Assert.Same(b, all.next);
		Assert.Same(a, all.next.next);
		// The oldest entry ends the chain, and PopAll leaves the stack empty.
		Assert.Null(a.next);
		Assert.Null(stack.PopAll());
	}
}
