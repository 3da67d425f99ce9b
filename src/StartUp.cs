/*
 * Loads the scene at build index level on its first Update.
 */
using UnityEngine;

[System.Serializable]
public class StartUp : MonoBehaviour
{
	public int level;

	public virtual void Update ()
	{
		Application.LoadLevel(level);
	}
}
