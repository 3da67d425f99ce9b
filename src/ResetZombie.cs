/*
 * Game-over screen for the zombie mode. On its first Update it makes ScoreSortZombie merge the
 * latest score into the saved top five. OnGUI then shows that table with buttons to clear saved
 * scores, replay scene GoTo, or load scene 1. Clearing deletes the five keys and resets weee to 0,
 * so the next Update calls restart again.
 */
using UnityEngine;

[System.Serializable]
public class ResetZombie : MonoBehaviour
{
	public int GoTo;
	public Vector2 textPos = new Vector2(-0.2f,0.05f);
	public Vector2 buttonPos1 = new Vector2(0.35f,0.6f);
	public Vector2 buttonPos2 = new Vector2(0.35f,0.6f);
	public Vector2 buttonPos3 = new Vector2(0.35f,0.6f);
	/// <summary>
	/// 0 means restart is due on the next Update. Update sets it to 1 so the call happens once per
	/// scene load or per clear.
	/// </summary>
	public int weee =0;
	
	public GameObject ScoreBoard;
	
	public virtual void Start ()
	{
		ScoreBoard = GameObject.Find("ScoreController");
	}
	
	public virtual void Update ()
	{		
		if (weee == 0)
		{
			ScoreSortZombie script = (ScoreSortZombie)ScoreBoard.GetComponent(typeof(ScoreSortZombie));
			script.restart();
			weee = 1;
		}
	}
	
	public virtual void OnGUI()
	{
		ScoreSortZombie script = (ScoreSortZombie)ScoreBoard.GetComponent(typeof(ScoreSortZombie));
		
		GUI.Label(new Rect(Screen.width * textPos.x, Screen.height * textPos.y, 900, 300), "1. " + script.score1 + "\n2. " + script.score2 + "\n3. " + script.score3 + "\n4. " + script.score4 + "\n5. " + script.score5);
		if (GUI.Button(new Rect(Screen.width*buttonPos1.x,Screen.height*buttonPos1.y, 200,50),"Clear data"))
		{
			PlayerPrefs.DeleteKey("Score1Zombie");
			PlayerPrefs.DeleteKey("Score2Zombie");
			PlayerPrefs.DeleteKey("Score3Zombie");
			PlayerPrefs.DeleteKey("Score4Zombie");
			PlayerPrefs.DeleteKey("Score5Zombie");
			
			// After a clear, ScoreSortZombie inserts the already-zeroed Score value into an empty
			// table, so all five slots read 0.
			weee = 0;
		}
		if (GUI.Button(new Rect(Screen.width*buttonPos2.x,Screen.height*buttonPos2.y, 200,50),"Play Again?")) Application.LoadLevel(GoTo);
		if (GUI.Button(new Rect(Screen.width*buttonPos3.x,Screen.height*buttonPos3.y, 200,50),"Main Menu")) Application.LoadLevel(1);
	}
}
