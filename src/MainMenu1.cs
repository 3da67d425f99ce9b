/*
 * Draws the zombie high-score table with buttons to start play, quit, or clear the saved scores.
 * Start finds the ScoreController object, and OnGUI reads the five score fields of its
 * ScoreSortZombie every frame. Clear data deletes the five stored keys and sets weee to false, so
 * the next Update calls restart and ScoreSortZombie rebuilds its table from the emptied storage.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu1 : MonoBehaviour
{
	public int GoTo;
	public Vector2 buttonPos1 = new Vector2(0.35f,0.6f);
	public Vector2 buttonPos2 = new Vector2(0.35f,0.6f);
	public Vector2 buttonPos3 = new Vector2(0.35f,0.6f);
	public Vector2 textPos = new Vector2(-0.2f,0.05f);
	public GUISkin guiSkin;
	/// <summary>
	/// weee starts null, which does not equal false, so restart runs only after Clear data. Update
	/// then sets it to true, so restart runs once per clear.
	/// </summary>
	public object weee;
	
	public GameObject ScoreBoard;

	public virtual void Start ()
	{	
		ScoreBoard = GameObject.Find("ScoreController");
	}
	
	public virtual void Update ()
	{		
		if (object.Equals(weee, false))
		{
			// restart only resets a flag; ScoreSortZombie reloads its scores on its own next
			// Update, so the table can lag one frame behind.
			ScoreSortZombie script = (ScoreSortZombie)ScoreBoard.GetComponent(typeof(ScoreSortZombie));
			script.restart();
			weee = true;
		}
	}
	
	public virtual void OnGUI ()
	{
		ScoreSortZombie script = (ScoreSortZombie)ScoreBoard.GetComponent(typeof(ScoreSortZombie));
		
		GUI.skin = guiSkin;
		GUI.Label(new Rect(Screen.width * textPos.x, Screen.height * textPos.y, 900, 300), "1. " + script.score1 + "\n2. " + script.score2 + "\n3. " + script.score3 + "\n4. " + script.score4 + "\n5. " + script.score5);
		if (GUI.Button(new Rect(Screen.width*buttonPos1.x,Screen.height*buttonPos1.y, 150,30),"Release the Zombies")) Application.LoadLevel(GoTo); 
		if (GUI.Button(new Rect(Screen.width*buttonPos2.x,Screen.height*buttonPos2.y, 100,30),"Quit")) Application.Quit(); 
		if (GUI.Button(new Rect(Screen.width*buttonPos3.x,Screen.height*buttonPos3.y, 100,30),"Clear data"))
		{
			PlayerPrefs.DeleteKey("Score1Zombie");
			PlayerPrefs.DeleteKey("Score2Zombie");
			PlayerPrefs.DeleteKey("Score3Zombie");
			PlayerPrefs.DeleteKey("Score4Zombie");
			PlayerPrefs.DeleteKey("Score5Zombie");
			
			weee = false;
		}
	}
}
