/*
 * Counts presses of the e key down from five. When Break reaches zero, it spawns the dust prefab
 * here and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class RockBlockE : MonoBehaviour
{
	public int Break;
	public GameObject dust;
	
	public RockBlockE ()
	{
		Break = 5;
	}
	
	public virtual void Update ()
	{
		if(Input.GetKeyDown("e"))
		{
			Break--;
		}
		if(Break <= 0)
		{
			Instantiate(dust, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}
}
