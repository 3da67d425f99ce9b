/*
 * Sends an AIPath agent to a randomly chosen object named Target1D to Target16D every few seconds,
 * and later possibly to the Player. When game time passes Shuffle, Update sets the next switch
 * time, draws Rand under MAX, raises MAX and gives AIpath.target the found object's transform.
 */
using UnityEngine;

public class FindTargetCorner4 : MonoBehaviour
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

		string RandomCor = "Target1D";

		if (Time.time > Shuffle) {
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			// Rand lies in 1 to MAX-1; each corner pick raises MAX by two, so from 7 the top value
			// climbs 6, 8, 10 and can first be 17 or more on the seventh switch.
			Rand = Random.Range (1, MAX);
			MAX = MAX + 1;

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1D";MAX = MAX + 1;}
			if (Rand == 2){RandomCor = "Target2D";MAX = MAX + 1;}
			if (Rand == 3){RandomCor = "Target3D";MAX = MAX + 1;}
			if (Rand == 4){RandomCor = "Target4D";MAX = MAX + 1;}
			if (Rand == 5){RandomCor = "Target5D";MAX = MAX + 1;}
			if (Rand == 6){RandomCor = "Target6D";MAX = MAX + 1;}
			if (Rand == 7){RandomCor = "Target7D";MAX = MAX + 1;}
			if (Rand == 8){RandomCor = "Target8D";MAX = MAX + 1;}
			if (Rand == 9){RandomCor = "Target9D";MAX = MAX + 1;}
			if (Rand == 10){RandomCor = "Target10D";MAX = MAX + 1;}
			if (Rand == 11){RandomCor = "Target11D";MAX = MAX + 1;}
			if (Rand == 12){RandomCor = "Target12D";MAX = MAX + 1;}
			if (Rand == 13){RandomCor = "Target13D";MAX = MAX + 1;}
			if (Rand == 14){RandomCor = "Target14D";MAX = MAX + 1;}
			if (Rand == 15){RandomCor = "Target15D";MAX = MAX + 1;}
			if (Rand == 16){RandomCor = "Target16D";MAX = MAX + 1;}
			if (Rand >= 17){RandomCor = "Player";}
				
			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
