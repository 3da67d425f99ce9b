/*
 * Five-value enumeration numbered 0 to 4 from Created to Returned; default is Created.
 */
using UnityEngine;

public enum PathState {
	Created,
	PathQueue,
	Processing,
	ReturnQueue,
	Returned
}
