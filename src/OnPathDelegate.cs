/*
 * Delegate type for callbacks that receive a Path and return nothing.
 */
using UnityEngine;
using Pathfinding;

public delegate void OnPathDelegate (Path p);
