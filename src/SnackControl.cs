/*
 * Spawns queued snacks. AddSnack raises the Snacks count, and each frame with a positive count
 * places one SNACK copy at a randomly chosen spawner out of thirty and lowers the count by one. So
 * n queued snacks appear over n frames, one per frame.
 */
using UnityEngine;

[System.Serializable]
public class SnackControl : MonoBehaviour
{
	/// <summary>
	/// Number of snack spawns still owed. Player.Munchies raises it through AddSnack.
	/// </summary>
	public int Snacks;

	/// <summary>
	/// The spawners are matched to Ran by the number in their name. Adding a spawner also means
	/// raising the Random.Range upper bound and adding a branch.
	/// </summary>
	public Transform Spawner1;
	public Transform Spawner2;
	public Transform Spawner3;
	public Transform Spawner4;
	public Transform Spawner5;
	public Transform Spawner6;
	public Transform Spawner7;
	public Transform Spawner8;
	public Transform Spawner9;
	public Transform Spawner10;
	public Transform Spawner11;
	public Transform Spawner12;
	public Transform Spawner13;
	public Transform Spawner14;
	public Transform Spawner15;
	public Transform Spawner16;
	public Transform Spawner17;
	public Transform Spawner18;
	public Transform Spawner19;
	public Transform Spawner20;
	public Transform Spawner21;
	public Transform Spawner22;
	public Transform Spawner23;
	public Transform Spawner24;
	public Transform Spawner25;
	public Transform Spawner26;
	public Transform Spawner27;
	public Transform Spawner28;
	public Transform Spawner29;
	public Transform Spawner30;
	
	/// <summary>
	/// Prefab copied at the chosen spawner.
	/// </summary>
	public GameObject SNACK;
	
	public int Ran;
	
	public virtual void Update ()
	{		
		if (Snacks > 0)
		{
			// The integer Random.Range excludes 31, so Ran is 1 to 30 and matches exactly one
			// branch, giving each spawner a 1 in 30 chance.
			Ran = Random.Range(1, 31);
			
			if(Ran == 1)
			{
				Instantiate(SNACK, Spawner1.position, Spawner1.rotation);
			}
			if(Ran == 2)
			{
				Instantiate(SNACK, Spawner2.position, Spawner2.rotation);
			}
			if(Ran == 3)
			{
				Instantiate(SNACK, Spawner3.position, Spawner3.rotation);
			}
			if(Ran == 4)
			{
				Instantiate(SNACK, Spawner4.position, Spawner4.rotation);
			}
			if(Ran == 5)
			{
				Instantiate(SNACK, Spawner5.position, Spawner5.rotation);
			}
			if(Ran == 6)
			{
				Instantiate(SNACK, Spawner6.position, Spawner6.rotation);
			}
			if(Ran == 7)
			{
				Instantiate(SNACK, Spawner7.position, Spawner7.rotation);
			}
			if(Ran == 8)
			{
				Instantiate(SNACK, Spawner8.position, Spawner8.rotation);
			}
			if(Ran == 9)
			{
				Instantiate(SNACK, Spawner9.position, Spawner9.rotation);
			}
			if(Ran == 10)
			{
				Instantiate(SNACK, Spawner10.position, Spawner10.rotation);
			}
			if(Ran == 11)
			{
				Instantiate(SNACK, Spawner11.position, Spawner11.rotation);
			}
			if(Ran == 12)
			{
				Instantiate(SNACK, Spawner12.position, Spawner12.rotation);
			}
			if(Ran == 13)
			{
				Instantiate(SNACK, Spawner13.position, Spawner13.rotation);
			}
			if(Ran == 14)
			{
				Instantiate(SNACK, Spawner14.position, Spawner14.rotation);
			}
			if(Ran == 15)
			{
				Instantiate(SNACK, Spawner15.position, Spawner15.rotation);
			}
			if(Ran == 16)
			{
				Instantiate(SNACK, Spawner16.position, Spawner16.rotation);
			}
			if(Ran == 17)
			{
				Instantiate(SNACK, Spawner17.position, Spawner17.rotation);
			}
			if(Ran == 18)
			{
				Instantiate(SNACK, Spawner18.position, Spawner18.rotation);
			}
			if(Ran == 19)
			{
				Instantiate(SNACK, Spawner19.position, Spawner19.rotation);
			}
			if(Ran == 20)
			{
				Instantiate(SNACK, Spawner20.position, Spawner20.rotation);
			}
			if(Ran == 21)
			{
				Instantiate(SNACK, Spawner21.position, Spawner21.rotation);
			}
			if(Ran == 22)
			{
				Instantiate(SNACK, Spawner22.position, Spawner22.rotation);
			}
			if(Ran == 23)
			{
				Instantiate(SNACK, Spawner23.position, Spawner23.rotation);
			}
			if(Ran == 24)
			{
				Instantiate(SNACK, Spawner24.position, Spawner24.rotation);
			}
			if(Ran == 25)
			{
				Instantiate(SNACK, Spawner25.position, Spawner25.rotation);
			}
			if(Ran == 26)
			{
				Instantiate(SNACK, Spawner26.position, Spawner26.rotation);
			}
			if(Ran == 27)
			{
				Instantiate(SNACK, Spawner27.position, Spawner27.rotation);
			}
			if(Ran == 28)
			{
				Instantiate(SNACK, Spawner28.position, Spawner28.rotation);
			}
			if(Ran == 29)
			{
				Instantiate(SNACK, Spawner29.position, Spawner29.rotation);
			}
			if(Ran == 30)
			{
				Instantiate(SNACK, Spawner30.position, Spawner30.rotation);
			}
			
			// The count drops once per frame with a spawn, never below zero, because the block
			// only runs while Snacks is positive.
			Snacks--;
		}
	}
	
	public virtual void AddSnack()
	{
		// Calls made several times in one frame add up, and the spawns follow on later frames.
		Snacks++;
	}
}
