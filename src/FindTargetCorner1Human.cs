/*
 * Every one to five seconds, points the AIPath agent at one of sixteen objects named Target1A to
 * Target16A, chosen uniformly, and leaves the target unchanged between picks; Player is never
 * chosen.
 */
using UnityEngine;
using Pathfinding;

public class FindTargetCorner1Human : MonoBehaviour {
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
		
		string TargetID="Target1A";
		
		if (Time.time>Shuffle){
			
			timeRand=(Random.Range(1, 6));
			Shuffle=Time.time+timeRand ;
			// The upper bound 17 is exclusive, so Rand covers 1 to 16 and every draw matches
			// exactly one branch below.
			Rand=(Random.Range(1, 17));
			
			if (Rand==1)TargetID="Target1A"; 
			if (Rand==2)TargetID="Target2A";
			if (Rand==3)TargetID="Target3A";
			if (Rand==4)TargetID="Target4A";
			if (Rand==5)TargetID="Target5A"; 
			if (Rand==6)TargetID="Target6A";
			if (Rand==7)TargetID="Target7A";
			if (Rand==8)TargetID="Target8A";
			
			if (Rand==9)TargetID="Target9A"; 
			if (Rand==10)TargetID="Target10A";
			if (Rand==11)TargetID="Target11A";
			if (Rand==12)TargetID="Target12A";
			
			if (Rand==13)TargetID="Target13A"; 
			if (Rand==14)TargetID="Target14A";
			if (Rand==15)TargetID="Target15A";
			if (Rand==16)TargetID="Target16A";
			
			Target = GameObject.Find(TargetID);
			AIpath.target=Target.transform;
		}
		
		
	}
}
