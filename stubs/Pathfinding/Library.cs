// Stand-in for the pathfinding library's types that the scripts in src name; following a path is
// the library's work and is not rebuilt.
using UnityEngine;

/// <summary>
/// The agent that walks to target.
/// </summary>
public class AIPath : MonoBehaviour
{
	public Transform target;
}

public class AstarPath : MonoBehaviour
{
}

namespace Pathfinding
{
	public class Path
	{
		public Path next;
	}

	public class GraphNode
	{
	}

	public class NavGraph
	{
	}

	public class GraphUpdateObject
	{
	}

	public struct GraphHitInfo
	{
	}

	public struct Int3
	{
	}

	public struct Progress
	{
	}
}

namespace Pathfinding.Util
{
	/// <summary>
	/// A new random id; hands on to System.Guid.
	/// </summary>
	public struct Guid
	{
		System.Guid value;

		public static Guid NewGuid()
		{
			return new Guid { value = System.Guid.NewGuid() };
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
