using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding {
	/** Interface for something that can be linecasted.
	  * This is implemented by graphs implementing linecasting.
	  *
	  * \see Pathfinding.IUpdatableGraph
	  */
	public interface IRaycastableGraph {
		/** Linecast from \a start to \a end on this graph */
		bool Linecast (Vector3 start, Vector3 end);

		/** Linecast from \a start to \a end on this graph using a hint node */
		bool Linecast (Vector3 start, Vector3 end, GraphNode hint);

		/** Linecast from \a start to \a end on this graph using a hint node */
		bool Linecast (Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit);

		/** Linecast from \a start to \a end on this graph using a hint node */
		bool Linecast (Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit, List<GraphNode> trace);
	}
}
