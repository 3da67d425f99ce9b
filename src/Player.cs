/*
 * Munchies asks Controller's SnackControl to queue one more snack spawn and asks its PlayerControl
 * to add bonus score.
 */
using UnityEngine;

[System.Serializable]
public class Player : MonoBehaviour
{
	public GameObject Controller;
	
	public virtual void Update ()
	{	
	}
	
	public virtual void Munchies()
	{
		SnackControl Script = (SnackControl)Controller.GetComponent(typeof(SnackControl));
		Script.AddSnack();
		PlayerControl script = (PlayerControl)Controller.GetComponent(typeof(PlayerControl));
		script.DontStarve();
	}
}
