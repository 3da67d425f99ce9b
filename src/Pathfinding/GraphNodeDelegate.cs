namespace Pathfinding {
	/** Used for delegates that will be called for each node in a graph. */
	public delegate void GraphNodeDelegate (GraphNode node);

	/** Used for delegates that will be called for each node in a graph.
	  * Returns a bool indicating if the process should continue.
	  * \see Pathfinding::INavmesh::GetNodes()
	  */
	public delegate bool GraphNodeDelegateCancelable (GraphNode node);
}
