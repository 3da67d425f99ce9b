/*
 * Each q press toggles between opening and closing. The object then slides along local x at 0.5
 * units per second until it is past OUTX when opening or past INX when closing.
 */
using UnityEngine;

[System.Serializable]
public class SlidingDoor : MonoBehaviour
{
	public int Open;
	public int Close;
	public int stop;
	public double OUTX;
	public double INX;
	
	public SlidingDoor ()
	{
		Close = 1;
	}
	
	public virtual void Start ()
	{
	}

	
	public virtual void Update ()
	{
		// stop is cleared every frame and set by whichever toggle fires first, so one q press
		// cannot open and then immediately close in the same frame.
		stop = 0;
		if (Input.GetKeyDown("q") && Open == 0 && stop == 0)
		{
			Open = 1;
			Close = 0;
			stop = 1;
		}
		if (Input.GetKeyDown("q") && Close == 0 && stop == 0)
		{
			Open = 0;
			Close = 1;
			stop = 1;
		}
		
		if(transform.localPosition.x > OUTX && Open == 1)
		{
			// Opening moves toward smaller x, so OUTX is expected to be less than INX.
			transform.Translate(-0.5f*Time.deltaTime,0,0);
		}
		if(transform.localPosition.x < INX && Close == 1)
		{
			transform.Translate(0.5f*Time.deltaTime,0,0);
		}
	}
}
