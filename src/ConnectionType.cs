/*
 * Two-value enumeration; Connection is 0 and therefore the default value.
 */
using UnityEngine;

public enum ConnectionType {
	Connection,
	ModifyNode
}
