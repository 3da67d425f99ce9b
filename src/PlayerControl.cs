/*
 * Tracks time survived and bonus score and shows them on screen. Once DIE sets Death, the next
 * Update writes the total to the persistent Score object and loads scene GoTo.
 */
using UnityEngine;

[System.Serializable]
public class PlayerControl : MonoBehaviour
{
	public GameObject finalScore;
	
	public int Ran;
	
	public double CurrentTime;
	public int ExtraScore;
	public int Death;
	
	public int GoTo;
	
	public Vector2 textPos = new Vector2(0.025f,0.025f);
	
	public GUISkin guiSkin;
	
	public virtual void Awake()
	{
		// Score is found in Awake, so an object named Score must already exist when this scene
		// loads.
		finalScore = GameObject.Find("Score");
	}
	
	public virtual void Update ()
	{	
		CurrentTime += Time.deltaTime;
		if(Death == 1)
		{
			Score script = (Score)finalScore.GetComponent(typeof(Score));
			
			// Two points per second survived, truncated, plus the bonus. For example, 12.7 s and a
			// bonus of 25 give (int)25.4 + 25 = 50.
			script.score = (int)(CurrentTime * 2) + ExtraScore;
			
			Application.LoadLevel(GoTo);
		}
	}
	
	public virtual void DontStarve()
	{
		// Each snack adds 10 to 29, because the integer upper bound is excluded.
		Ran = Random.Range(10,30);
		ExtraScore += Ran;
	}
	
	public virtual void DIE()
	{
		Death = 1;
	}
	public virtual void OnGUI()
	{
		GUI.skin = guiSkin;
		int time = (int)CurrentTime;
		GUI.Label(new Rect(Screen.width * textPos.x, Screen.height * textPos.y, 900, 300),"Time Survived: " + time + " Additional Score:  " + ExtraScore);
	}
}
