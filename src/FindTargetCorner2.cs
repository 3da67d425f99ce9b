/*
 * Every one to five seconds, points the AIPath agent at a random object named Target1B to
 * Target16B, or at Player once the growing draw range passes 16.
 */
using UnityEngine;
using Pathfinding;

public class FindTargetCorner2 : MonoBehaviour {
	public GameObject Target;
	public AIPath AIpath;
	public  int Rand=1;
	public  int timeRand;
	public  float Shuffle=1f;
	public int MAX=7;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		string TargetID="Target1B";
		
		if (Time.time>Shuffle){

			timeRand=(Random.Range(1, 6));
			Shuffle=Time.time+timeRand ;
			Rand=(Random.Range(1, MAX));
			// MAX gains one per pick and one more when a B target is chosen, so it runs 7, 9, 11
			// up to 19; from the seventh pick, draws of 17 or 18 select Player.
			MAX++;
	
			if (Rand==1){TargetID="Target1B";MAX++;}; 
			if (Rand==2){TargetID="Target2B";MAX++;};
			if (Rand==3){TargetID="Target3B";MAX++;};
			if (Rand==4){TargetID="Target4B";MAX++;};
			if (Rand==5){TargetID="Target5B";MAX++;}; 
			if (Rand==6){TargetID="Target6B";MAX++;};
			if (Rand==7){TargetID="Target7B";MAX++;};
			if (Rand==8){TargetID="Target8B";MAX++;};
			if (Rand==9){TargetID="Target9B";MAX++;}; 
			if (Rand==10){TargetID="Target10B";MAX++;};
			if (Rand==11){TargetID="Target11B";MAX++;};
			if (Rand==12){TargetID="Target12B";MAX++;};
			if (Rand==13){TargetID="Target13B";MAX++;}; 
			if (Rand==14){TargetID="Target14B";MAX++;};
			if (Rand==15){TargetID="Target15B";MAX++;};
			if (Rand==16){TargetID="Target16B";MAX++;};
			if (Rand>=17){TargetID="Player";}
			
			Target = GameObject.Find(TargetID);
			AIpath.target=Target.transform;
		}
		
		
	}
}
