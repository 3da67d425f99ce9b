using UnityEngine;

/// <summary>
/// CanUpdateAsync returns this value to choose which thread runs a graph update.
/// </summary>
public enum GraphUpdateThreading {
	/** Call in Unity Thread only.
	  * Used for any updates which require the main unity thread for some reason (e.g it interacts with the Unity API).
	  */
	UnityThread,

	/** Run in a separate thread.
	  * Should not call any Unity API methods in this call as it can cause crashes or errors.
	  */
	SeparateThread,
	
	/** Run in a separate thread, after an initialization call in the Unity thread. */
	SeparateAndUnityInit
}
