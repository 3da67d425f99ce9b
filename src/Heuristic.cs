/*
 * Four-value enumeration numbered 0 to 3; its default value is Manhattan.
 */
using UnityEngine;

public enum Heuristic {
	Manhattan,
	DiagonalManhattan,
	Euclidean,
	None
}
