/*
 * Four-value enumeration numbered 0 to 3, so a zeroed value reads NotCalculated.
 */
using UnityEngine;

public enum PathCompleteState {
	NotCalculated,
	Error,
	Complete,
	Partial
}
