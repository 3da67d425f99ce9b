/*
 * Top-five table for the zombie mode, stored under Score1Zombie to Score5Zombie and read by the
 * zombie menu and game-over screens. Update merges once while ran is 0: it takes and zeroes the
 * persistent Score value, loads the saved five, inserts the new value in descending order and
 * saves. restart clears ran so the merge runs again on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class ScoreSortZombie : MonoBehaviour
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

			// Reading and then zeroing the value means each game's score enters the table once,
			// even if restart is called again later.
			thisScore = script.score;
			script.score = 0;
		
			getScore();
			compareScore();
			writeScore();
				
			ran = 1;
		}
	}
	
	public virtual void getScore()
	{
		score1 = PlayerPrefs.GetFloat("Score1Zombie", 0);
		score2 = PlayerPrefs.GetFloat("Score2Zombie", 0);
		score3 = PlayerPrefs.GetFloat("Score3Zombie", 0);
		score4 = PlayerPrefs.GetFloat("Score4Zombie", 0);
		score5 = PlayerPrefs.GetFloat("Score5Zombie", 0);
	}
	
	/// <summary>
	/// Worked example: 45 into 90,45,30,0,0. It does not beat 90 or the tied 45. It takes slot 3,
	/// pushing 30 into slot 4 and 0 into slot 5, giving 90,45,45,30,0.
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
		PlayerPrefs.SetFloat("Score1Zombie", score1);
		PlayerPrefs.SetFloat("Score2Zombie", score2);
		PlayerPrefs.SetFloat("Score3Zombie", score3);
		PlayerPrefs.SetFloat("Score4Zombie", score4);
		PlayerPrefs.SetFloat("Score5Zombie", score5);
		
		// Writes the table to disk immediately, so it survives if the game later exits without a
		// clean shutdown.
		PlayerPrefs.Save();
	}
	
	public virtual void restart()
	{
		ran = 0;
	}

}
