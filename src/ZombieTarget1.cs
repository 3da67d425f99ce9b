/*
 * Every few seconds points an AIPath agent at a random object named Target1ONE to Target16ONE, or,
 * once the draw range has grown, at the Player. When game time passes Shuffle, Update schedules
 * the next switch one to five seconds ahead, draws Rand below MAX, enlarges MAX and sets
 * AIpath.target to the found object's transform.
 */
using UnityEngine;

public class ZombieTarget1 : MonoBehaviour
{

	public GameObject Target;
	public AIPath AIpath;
	public int timeRand;
	public int Rand = 1;
	public float Shuffle = 1.0f;
	public int MAX = 7;

	void Start ()
	{
	}
	
	void Update ()
	{

		string RandomCor = "Target1ONE";

		if (Time.time > Shuffle) {
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			// Picks 1 to MAX-1; with two increments per corner pick, 17 is first reachable on the
			// seventh switch.
			Rand = Random.Range (1, MAX);
			MAX = MAX + 1;

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1ONE";MAX = MAX + 1;}
			if (Rand == 2){RandomCor = "Target2ONE";MAX = MAX + 1;}
			if (Rand == 3){RandomCor = "Target3ONE";MAX = MAX + 1;}
			if (Rand == 4){RandomCor = "Target4ONE";MAX = MAX + 1;}
			if (Rand == 5){RandomCor = "Target5ONE";MAX = MAX + 1;}
			if (Rand == 6){RandomCor = "Target6ONE";MAX = MAX + 1;}
			if (Rand == 7){RandomCor = "Target7ONE";MAX = MAX + 1;}
			if (Rand == 8){RandomCor = "Target8ONE";MAX = MAX + 1;}
			if (Rand == 9){RandomCor = "Target9ONE";MAX = MAX + 1;}
			if (Rand == 10){RandomCor = "Target10ONE";MAX = MAX + 1;}
			if (Rand == 11){RandomCor = "Target11ONE";MAX = MAX + 1;}
			if (Rand == 12){RandomCor = "Target12ONE";MAX = MAX + 1;}
			if (Rand == 13){RandomCor = "Target13ONE";MAX = MAX + 1;}
			if (Rand == 14){RandomCor = "Target14ONE";MAX = MAX + 1;}
			if (Rand == 15){RandomCor = "Target15ONE";MAX = MAX + 1;}
			if (Rand == 16){RandomCor = "Target16ONE";MAX = MAX + 1;}
			if (Rand >= 17){RandomCor = "Player";}			
			
			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
