/*
 * Every second, picks one of six objects named Target1 to Target6 at random and sets it as the
 * AIPath agent's target; nothing changes between picks.
 */
using UnityEngine;
using Pathfinding;

public class FindTarget2 : MonoBehaviour {
	public GameObject Target;
	public AIPath AIpath;
	public int Rand=1;
	public float Shuffle=1f;
	public int MAX=7;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		string TargetID="Target1";
		
		if (Time.time>Shuffle){

			Shuffle=Time.time+1 ;
			Rand=(Random.Range(1, MAX));
			
			if (Rand==1)TargetID="Target1"; 
			if (Rand==2)TargetID="Target2";
			if (Rand==3)TargetID="Target3";
			if (Rand==4)TargetID="Target4";
			if (Rand==5)TargetID="Target5"; 
			if (Rand==6)TargetID="Target6";
			// Rand is at most MAX minus 1, so Player is chosen only if MAX is set above 7.
			if (Rand>=7)TargetID="Player";
		
			Target = GameObject.Find(TargetID);
			AIpath.target=Target.transform;
		}
		
		
	}
}
