using UnityEngine;
using System.Collections.Generic;

namespace Pathfinding {
	/// <summary>
	/// Both methods append into caller-owned left and right lists instead of returning new ones.
	/// </summary>
	public interface IFunnelGraph {
		//Builds a funnel corridor from a node path.
		void BuildFunnelCorridor (List<GraphNode> path, int sIndex, int eIndex, List<Vector3> left, List<Vector3> right);

		//Add a connecting portal between n1 and n2.
		//\see BuildFunnelCorridor
		void AddPortal (GraphNode n1, GraphNode n2, List<Vector3> left, List<Vector3> right);
	}
}
