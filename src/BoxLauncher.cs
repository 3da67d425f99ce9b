using UnityEngine;

[System.Serializable]
public class BoxLauncher : MonoBehaviour
{	
	public GameObject box;
	public int speed;
	
	private int stop;
	
	public BoxLauncher ()
	{
		speed = 1;	
		stop = 1;
	}
	
	public virtual void Start ()
	{
	}

	
	public virtual void Update ()
	{	
		// stop starts at 1; OnTriggerEnter sets it to 0, so the box is pushed up once per entry.
		if (stop == 0)
		{
			box.rigidbody.AddForce(Vector3.up*speed);
			stop = 1;
		}
	}		
	
	public virtual void OnTriggerEnter (Collider col)
	{
		stop = 0;
	}
}
