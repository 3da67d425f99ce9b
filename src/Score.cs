/*
 * Holds the last game's score and keeps its object alive across scene loads, so later scenes can
 * read it.
 */
using UnityEngine;

[System.Serializable]
public class Score : MonoBehaviour
{
	public double score;
	
	public virtual void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}
	
	public virtual void Update ()
	{
	}

}
