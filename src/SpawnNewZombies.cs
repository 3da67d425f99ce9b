/*
 * Queues an extra zombie every Delay seconds after an initial SpawnTimer wait. Each frame with a
 * non-empty queue spawns one of four zombie prefabs at one of three spawners, both picked at
 * random.
 */
using UnityEngine;

[System.Serializable]
public class SpawnNewZombies : MonoBehaviour
{
	public Transform Spawner1;
	public Transform Spawner2;
	public Transform Spawner3;
	public GameObject Zombie1;
	public GameObject Zombie2;
	public GameObject Zombie3;
	public GameObject Zombie4;
	public int ExtraZombies;
	
	/// <summary>
	/// Counts down in seconds. With the defaults of 60 and 10, the first extra zombie is queued
	/// after 60 s and then one every 10 s.
	/// </summary>
	public double SpawnTimer;
	public double Delay;
	
	public int Ran1;
	public int Ran2;

	public SpawnNewZombies ()
	{
		SpawnTimer = 60;
		Delay = 10;
	}
	
	public virtual void Update ()
	{
		SpawnTimer -= Time.deltaTime;	
		if(SpawnTimer <= 0)
		{
			ExtraZombies++;
			// Adding Delay instead of resetting keeps the overshoot, so the period does not drift
			// with frame time. For example, -0.02 becomes 9.98.
			SpawnTimer += Delay;
		}
		
		if(ExtraZombies > 0)
		{
			// Integer Range excludes the upper bound: 1..4 picks one of the four zombies.
			Ran1 = Random.Range(1, 5);
			// Ran2 is 1 to 3 and selects the spawner, so all twelve prefab and spawner pairs are
			// equally likely.
			Ran2 = Random.Range(1, 4);
			
			if(Ran1 == 1)
			{
				if(Ran2 == 1)
				{
					Instantiate(Zombie1, Spawner1.position, Spawner1.rotation);
				}
				if(Ran2 == 2)
				{
					Instantiate(Zombie1, Spawner2.position, Spawner2.rotation);
				}
				if(Ran2 == 3)
				{
					Instantiate(Zombie1, Spawner3.position, Spawner3.rotation);
				}
			}
			if(Ran1 == 2)
			{
				if(Ran2 == 1)
				{
					Instantiate(Zombie2, Spawner1.position, Spawner1.rotation);
				}
				if(Ran2 == 2)
				{
					Instantiate(Zombie2, Spawner2.position, Spawner2.rotation);
				}
				if(Ran2 == 3)
				{
					Instantiate(Zombie2, Spawner3.position, Spawner3.rotation);
				}
			}
			if(Ran1 == 3)
			{
				if(Ran2 == 1)
				{
					Instantiate(Zombie3, Spawner1.position, Spawner1.rotation);
				}
				if(Ran2 == 2)
				{
					Instantiate(Zombie3, Spawner2.position, Spawner2.rotation);
				}
				if(Ran2 == 3)
				{
					Instantiate(Zombie3, Spawner3.position, Spawner3.rotation);
				}
			}
			if(Ran1 == 4)
			{
				if(Ran2 == 1)
				{
					Instantiate(Zombie4, Spawner1.position, Spawner1.rotation);
				}
				if(Ran2 == 2)
				{
					Instantiate(Zombie4, Spawner2.position, Spawner2.rotation);
				}
				if(Ran2 == 3)
				{
					Instantiate(Zombie4, Spawner3.position, Spawner3.rotation);
				}
			}
			// One queued zombie spawned per frame.
			ExtraZombies--;
		}
	}
}
