/*
 * Same top-five merge as ScoreSort, but for the ball mode, using keys Score1Ball to Score5Ball.
 * Once after creation and after each restart, Update moves the value out of the persistent Score
 * object, zeroes that object, loads the five saved floats, inserts the value in order and writes
 * the table back. The object survives scene loads.
 */
using UnityEngine;

[System.Serializable]
public class ScoreSortBall : MonoBehaviour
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
			// Score is looked up by name every time the merge runs, so a Score object must exist
			// whenever ran is 0.
			finalScore = GameObject.Find("Score");
			Score script = (Score)finalScore.GetComponent(typeof(Score));
			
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
		// A key that was never saved reads as 0.
		score1 = PlayerPrefs.GetFloat("Score1Ball", 0);
		score2 = PlayerPrefs.GetFloat("Score2Ball", 0);
		score3 = PlayerPrefs.GetFloat("Score3Ball", 0);
		score4 = PlayerPrefs.GetFloat("Score4Ball", 0);
		score5 = PlayerPrefs.GetFloat("Score5Ball", 0);
	}
	
	/// <summary>
	/// The new score walks down the five slots and takes the first one it strictly exceeds. Each
	/// displaced value keeps moving down. For example, 100 into 80,60,0,0,0 gives 100,80,60,0,0.
	/// The fifth slot's old value is lost.
	/// </summary>
	public virtual void compareScore ()
	{
		if (thisScore > score1)
		{
			temp = score1;
			// Scores are kept as double but stored as float, so large values may lose precision
			// here.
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
		PlayerPrefs.SetFloat("Score1Ball", score1);
		PlayerPrefs.SetFloat("Score2Ball", score2);
		PlayerPrefs.SetFloat("Score3Ball", score3);
		PlayerPrefs.SetFloat("Score4Ball", score4);
		PlayerPrefs.SetFloat("Score5Ball", score5);
		
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Makes the next Update repeat the merge. A menu calls this after clearing saved data.
	/// </summary>
	public virtual void restart()
	{
		ran = 0;
	}

}
