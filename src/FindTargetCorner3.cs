/*
 * Every few seconds points an AIPath agent at a random object named Target1C to Target16C or, as
 * time goes on, possibly at the Player. Once game time passes Shuffle, Update schedules the next
 * switch, draws Rand below MAX, widens MAX and assigns the found transform to AIpath.target.
 */
using UnityEngine;

public class FindTargetCorner3 : MonoBehaviour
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

		string RandomCor = "Target1C";

		if (Time.time > Shuffle) {
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			// Draws 1 to MAX-1; starting from 7, two increments per corner pick give ranges 1-6,
			// 1-8, 1-10 and so on, so 17 first becomes reachable on the seventh switch.
			Rand = Random.Range (1, MAX);
			MAX = MAX + 1;

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1C";MAX = MAX + 1;}
			if (Rand == 2){RandomCor = "Target2C";MAX = MAX + 1;}
			if (Rand == 3){RandomCor = "Target3C";MAX = MAX + 1;}
			if (Rand == 4){RandomCor = "Target4C";MAX = MAX + 1;}
			if (Rand == 5){RandomCor = "Target5C";MAX = MAX + 1;}
			if (Rand == 6){RandomCor = "Target6C";MAX = MAX + 1;}
			if (Rand == 7){RandomCor = "Target7C";MAX = MAX + 1;}
			if (Rand == 8){RandomCor = "Target8C";MAX = MAX + 1;}
			if (Rand == 9){RandomCor = "Target9C";MAX = MAX + 1;}
			if (Rand == 10){RandomCor = "Target10C";MAX = MAX + 1;}
			if (Rand == 11){RandomCor = "Target11C";MAX = MAX + 1;}
			if (Rand == 12){RandomCor = "Target12C";MAX = MAX + 1;}
			if (Rand == 13){RandomCor = "Target13C";MAX = MAX + 1;}
			if (Rand == 14){RandomCor = "Target14C";MAX = MAX + 1;}
			if (Rand == 15){RandomCor = "Target15C";MAX = MAX + 1;}
			if (Rand == 16){RandomCor = "Target16C";MAX = MAX + 1;}
			if (Rand >= 17){RandomCor = "Player";}
								
			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
