/*
 * Replaces this object with a copy of the Zombie prefab at ThisSpot's position and rotation when
 * GotHit runs.
 */
using UnityEngine;

[System.Serializable]
public class Human : MonoBehaviour
{
	public Transform ThisSpot;
	public GameObject Zombie;

	public virtual void Update ()
	{	
	}
	
	public virtual void GotHit()
	{
		Instantiate(Zombie, ThisSpot.position, ThisSpot.rotation);
		Destroy(gameObject);
	}
}
