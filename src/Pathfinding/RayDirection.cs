/*
 * Three-value enumeration in Pathfinding; Up is 0 and the default value.
 */
namespace Pathfinding {
	public enum RayDirection {
		Up, Down, Both
	}
}
