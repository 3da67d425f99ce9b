/*
 * Retargets an AIPath agent at random intervals among objects named Target1C to Target16C, never
 * the Player. When game time exceeds Shuffle, Update pushes Shuffle forward, draws Rand in a fixed
 * 1 to 16 range, finds the matching object by name and sets AIpath.target to its transform.
 */
using UnityEngine;

public class FindTargetCorner3Human : MonoBehaviour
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

		string RandomCor = "Target1C";

		if (Time.time > Shuffle) {
			// The upper bound 6 is exclusive, giving a wait of 1 to 5 seconds.
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			Rand = Random.Range (1, 17);

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1C";}
			if (Rand == 2){RandomCor = "Target2C";}
			if (Rand == 3){RandomCor = "Target3C";}
			if (Rand == 4){RandomCor = "Target4C";}
			if (Rand == 5){RandomCor = "Target5C";}
			if (Rand == 6){RandomCor = "Target6C";}
			if (Rand == 7){RandomCor = "Target7C";}
			if (Rand == 8){RandomCor = "Target8C";}
			if (Rand == 9){RandomCor = "Target9C";}
			if (Rand == 10){RandomCor = "Target10C";}
			if (Rand == 11){RandomCor = "Target11C";}
			if (Rand == 12){RandomCor = "Target12C";}
			if (Rand == 13){RandomCor = "Target13C";}
			if (Rand == 14){RandomCor = "Target14C";}
			if (Rand == 15){RandomCor = "Target15C";}
			if (Rand == 16){RandomCor = "Target16C";}
			
			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
