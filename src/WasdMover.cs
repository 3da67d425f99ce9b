/*
 * Moves the object in its own local space while W, S, A or D is held, at speed units per second. W
 * and S move along z, and A and D move along x.
 */
using UnityEngine;

[System.Serializable]
public class WasdMover : MonoBehaviour
{
	public double speed;
	
	public WasdMover ()
	{
		speed = 1;
	}
	
	public virtual void Update ()
	{	
		// Scaling by deltaTime keeps the speed independent of frame rate. Keys pressed together
		// apply both moves.
		if (Input.GetKey("w")) transform.Translate(0, 0, (float)(speed * Time.deltaTime));
		if (Input.GetKey("s")) transform.Translate(0, 0, (float)(-speed * Time.deltaTime));
		if (Input.GetKey("a")) transform.Translate((float)(-speed * Time.deltaTime), 0, 0);
		if (Input.GetKey("d")) transform.Translate((float)(speed * Time.deltaTime), 0, 0);
	}
}
