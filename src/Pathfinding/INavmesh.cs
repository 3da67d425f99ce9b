namespace Pathfinding
{
	/// <summary>
	/// GetNodes returns nothing; collect results through state captured by the delegate.
	/// </summary>
	public interface INavmesh
	{
		/** Calls \a del with each node in the graph until it returns false.
		  * \param del Function to call for each node.
		  */
		void GetNodes (GraphNodeDelegateCancelable del);
	}
}
