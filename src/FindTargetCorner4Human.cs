/*
 * Moves an AIPath agent's target among objects named Target1D to Target16D at random intervals.
 * After game time passes Shuffle, Update sets a new deadline, draws Rand from the fixed range 1 to
 * 16, finds the object of that name and passes its transform to AIpath.target.
 */
using UnityEngine;

public class FindTargetCorner4Human : MonoBehaviour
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

		// This starting name is always replaced before use, since every Rand from 1 to 16 has its
		// own branch.
		string RandomCor = "Target1D";

		if (Time.time > Shuffle) {
			timeRand = Random.Range (1, 6);
			Shuffle = Time.time + timeRand;
			Rand = Random.Range (1, 17);

			//Find Corner					
			if (Rand == 1){RandomCor = "Target1D";}
			if (Rand == 2){RandomCor = "Target2D";}
			if (Rand == 3){RandomCor = "Target3D";}
			if (Rand == 4){RandomCor = "Target4D";}
			if (Rand == 5){RandomCor = "Target5D";}
			if (Rand == 6){RandomCor = "Target6D";}
			if (Rand == 7){RandomCor = "Target7D";}
			if (Rand == 8){RandomCor = "Target8D";}
			if (Rand == 9){RandomCor = "Target9D";}
			if (Rand == 10){RandomCor = "Target10D";}
			if (Rand == 11){RandomCor = "Target11D";}
			if (Rand == 12){RandomCor = "Target12D";}
			if (Rand == 13){RandomCor = "Target13D";}
			if (Rand == 14){RandomCor = "Target14D";}
			if (Rand == 15){RandomCor = "Target15D";}
			if (Rand == 16){RandomCor = "Target16D";}
			
			Target = GameObject.Find (RandomCor);
			AIpath.target = Target.transform;
		}
	}
}
