/*
 * Delegate type for callbacks taking one GraphNode and returning nothing.
 */
using UnityEngine;
using Pathfinding;

public delegate void NodeDelegate (GraphNode node);
