/*
 * Points an AIPath agent at one of sixteen objects named Target1 to Target16, picking a new one at
 * random every three to seven seconds and looking it up by name every frame.
 */
using UnityEngine;
using Pathfinding;

public class FindTarget1 : MonoBehaviour {
	public GameObject Target;
	public AIPath AIpath;
	public  int Rand=1;
	public  int timeRand;
	public  float Shuffle=1f;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		string TargetID="Target1";

		// Shuffle holds the time of the next draw; int Random.Range excludes its upper bound, so
		// the wait is 3 to 7 seconds and Rand is 1 to 16.
		if (Time.time>Shuffle){
			timeRand=(Random.Range(3, 8));
			Shuffle=Time.time+timeRand ;
			Rand=(Random.Range(1, 17));

		}

		if (Rand==1)TargetID="Target1"; 
		if (Rand==2)TargetID="Target2";
		if (Rand==3)TargetID="Target3";
		if (Rand==4)TargetID="Target4";
		
		if (Rand==5)TargetID="Target5"; 
		if (Rand==6)TargetID="Target6";
		if (Rand==7)TargetID="Target7";
		if (Rand==8)TargetID="Target8";
			
		if (Rand==9)TargetID="Target9"; 
		if (Rand==10)TargetID="Target10";
		if (Rand==11)TargetID="Target11";
		if (Rand==12)TargetID="Target12";
			
		if (Rand==13)TargetID="Target13"; 
		if (Rand==14)TargetID="Target14";
		if (Rand==15)TargetID="Target15";
		if (Rand==16)TargetID="Target16";

			Target = GameObject.Find(TargetID);
			AIpath.target=Target.transform;
	}
}
