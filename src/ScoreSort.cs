/*
 * Keeps a persistent top-five score table stored under keys Score1 to Score5. Update runs the
 * merge once after creation, because ran starts at 0, and once after each restart. The merge takes
 * the value from the object named Score, zeroes it, loads the saved floats, inserts the value and
 * saves all five back. DontDestroyOnLoad keeps the table alive across scenes.
 */
using UnityEngine;

[System.Serializable]
public class ScoreSort : MonoBehaviour
{
	public float score1;
	public float score2;
	public float score3;
	public float score4;
	public float score5;
	
	public GameObject finalScore;
	public double thisScore;
	
	private int ran;
	private double temp;
	
	public virtual void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
	
	public virtual void Update ()
	{
		if (ran == 0)
		{
			finalScore = GameObject.Find("Score");
			Score script = (Score)finalScore.GetComponent(typeof(Score));
			
			thisScore = script.score;
			// Zeroing means a later restart with no new game inserts 0, which leaves a table of
			// non-negative scores unchanged because the comparisons are strict.
			script.score = 0;
		
			getScore();
			compareScore();
			writeScore();
				
			ran = 1;
		}
	}
	
	public virtual void getScore()
	{
		// Missing keys read as 0, so a fresh table is five zeros.
		score1 = PlayerPrefs.GetFloat("Score1", 0);
		score2 = PlayerPrefs.GetFloat("Score2", 0);
		score3 = PlayerPrefs.GetFloat("Score3", 0);
		score4 = PlayerPrefs.GetFloat("Score4", 0);
		score5 = PlayerPrefs.GetFloat("Score5", 0);
	}
	
	/// <summary>
	/// Inserts by cascading swaps. When the carried value beats a slot, it takes that slot and the
	/// old value carries on down, and the last displaced value is dropped. For example, 35 into
	/// 50,40,30,20,10 gives 50,40,35,30,20. Ties do not displace.
	/// </summary>
	public virtual void compareScore ()
	{
		if (thisScore > score1)
		{
			temp = score1;
			score1 = (float)thisScore;
			thisScore = temp;
		}
		if (thisScore > score2)
		{
			temp = score2;
			score2 = (float)thisScore;
			thisScore = temp;
		}
		if (thisScore > score3)
		{
			temp = score3;
			score3 = (float)thisScore;
			thisScore = temp;
		}
		if (thisScore > score4)
		{
			temp = score4;
			score4 = (float)thisScore;
			thisScore = temp;
		}
		if (thisScore > score5)
		{
			temp = score5;
			score5 = (float)thisScore;
			thisScore = temp;
		}
	}
	
	public virtual void writeScore()
	{
		PlayerPrefs.SetFloat("Score1", score1);
		PlayerPrefs.SetFloat("Score2", score2);
		PlayerPrefs.SetFloat("Score3", score3);
		PlayerPrefs.SetFloat("Score4", score4);
		PlayerPrefs.SetFloat("Score5", score5);
		
		// Save writes the five values to disk at once rather than waiting for the application to
		// quit.
		PlayerPrefs.Save();
	}
	
	public virtual void restart()
	{
		ran = 0;
	}

}
