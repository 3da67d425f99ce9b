/*
 * When GotHit runs, spawns one of four zombie prefabs, picked at random, at ThisSpot's position
 * and rotation, then destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class Human1 : MonoBehaviour
{
	public Transform ThisSpot;
	public GameObject Zombie1;
	public GameObject Zombie2;
	public GameObject Zombie3;
	public GameObject Zombie4;
	
	private int Ran;
	
	public virtual void Update()
	{
	}
	
	public virtual void GotHit()
	{
		// The integer Random.Range excludes its upper bound, so Ran is 1 to 4 and exactly one
		// branch runs.
		Ran = Random.Range(1,5);
		
		if(Ran == 1)
		{
			Instantiate(Zombie1, ThisSpot.position, ThisSpot.rotation);
		}
		else if(Ran == 2)
		{
			Instantiate(Zombie2, ThisSpot.position, ThisSpot.rotation);
		}
		else if(Ran == 3)
		{
			Instantiate(Zombie3, ThisSpot.position, ThisSpot.rotation);
		}
		else if(Ran == 4)
		{
			Instantiate(Zombie4, ThisSpot.position, ThisSpot.rotation);
		}
		
		Destroy(gameObject);
	}
}
