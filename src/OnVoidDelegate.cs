/*
 * Delegate type for callbacks with no parameters and no return value.
 */
using UnityEngine;
using Pathfinding;

public delegate void OnVoidDelegate ();
