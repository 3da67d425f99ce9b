/*
 * Every few seconds points an AIPath agent at a random object named Target1B to Target16B. Once
 * game time passes Shuffle, Update schedules the next switch, draws Rand from 1 to 16, finds that
 * object by name and assigns its transform to AIpath.target.
 */
using UnityEngine;

public class FindTargetCorner2Human : MonoBehaviour
{

	public GameObject Target;
	public AIPath AIpath;
	public int timeRand;
	public int Rand = 1;
	public float Shuffle = 1.0f;

	void Start ()
	{
	}
	
	void Update ()
	{

		string RandomCor = "Target1B";

		if (Time.time > Shuffle) {
			// Integer Random.Range excludes its maximum, so the next switch is 1 to 5 whole
			// seconds away.
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			Rand = Random.Range (1, 17);

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1B";}
			if (Rand == 2){RandomCor = "Target2B";}
			if (Rand == 3){RandomCor = "Target3B";}
			if (Rand == 4){RandomCor = "Target4B";}
			if (Rand == 5){RandomCor = "Target5B";}
			if (Rand == 6){RandomCor = "Target6B";}
			if (Rand == 7){RandomCor = "Target7B";}
			if (Rand == 8){RandomCor = "Target8B";}
			if (Rand == 9){RandomCor = "Target9B";}
			if (Rand == 10){RandomCor = "Target10B";}
			if (Rand == 11){RandomCor = "Target11B";}
			if (Rand == 12){RandomCor = "Target12B";}
			if (Rand == 13){RandomCor = "Target13B";}
			if (Rand == 14){RandomCor = "Target14B";}
			if (Rand == 15){RandomCor = "Target15B";}
			if (Rand == 16){RandomCor = "Target16B";}

			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
