namespace Pathfinding
{
	/// <summary>
	/// GetVertex returns Int3 integer coordinates; convert them before mixing with Unity float
	/// Vector3 values.
	/// </summary>
	public interface INavmeshHolder
	{
		/** Returns a vertex in the graph.
		  * \param i Vertex index
		  */
		Int3 GetVertex (int i);

		/** Returns the index in the vertex array which vertex \a index points to. \see GetVertex */
		int GetVertexArrayIndex (int index);

		/** Returns tile coordinates for the tile with the specified index. */
		void GetTileCoordinates (int tileIndex, out int x, out int z);
	}
}
