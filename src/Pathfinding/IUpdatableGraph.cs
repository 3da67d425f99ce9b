using UnityEngine;

namespace Pathfinding
{
	/** Interface for handling special processing for graphs.
	  * If a graph implements this interface, it will be able to handle updates (see GraphUpdateObject).
	  *
	  * \see Pathfinding.GraphUpdateObject
	  * \see Pathfinding.IRaycastableGraph
	  */
	public interface IUpdatableGraph
	{
		/** Update an area with a GraphUpdateObject.
		  *
		  * \see GraphUpdateObject
		  */
		void UpdateArea (GraphUpdateObject o);

		/// <summary>
		/// The Unity-thread initialisation step that SeparateAndUnityInit runs before UpdateArea.
		/// </summary>
		void UpdateAreaInit (GraphUpdateObject o);

		/// <summary>
		/// Return UnityThread whenever the update touches the Unity API.
		/// </summary>
		GraphUpdateThreading CanUpdateAsync (GraphUpdateObject o);
	}
}
