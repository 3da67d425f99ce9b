/*
 * Values are ordinals, not counts: Four is 0 and the default, Eight is 1.
 */
namespace Pathfinding {
	public enum NumNeighbours {
		Four,
		Eight
	}
}
