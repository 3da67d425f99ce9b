/*
 * While b, t or z is held, loads the scene whose build index is stored in BALL, TAG or ZOMBIE.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu : MonoBehaviour
{
	public int TAG;
	public int BALL;
	public int ZOMBIE;
	
	public virtual void Update ()
	{
		if (Input.GetKey("b")) Application.LoadLevel(BALL);
		if (Input.GetKey("t")) Application.LoadLevel(TAG);
		if (Input.GetKey("z")) Application.LoadLevel(ZOMBIE);
	}
}
