/*
 * Five-value enumeration numbered 0 to 4; its default value is None.
 */
using UnityEngine;

public enum PathLog {
	None,
	Normal,
	Heavy,
	InGame,
	OnlyErrors
}
