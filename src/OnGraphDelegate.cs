/*
 * Delegate type for callbacks that receive a NavGraph and return nothing.
 */
using UnityEngine;
using Pathfinding;

public delegate void OnGraphDelegate (NavGraph graph);
