/*
 * Delegate type taking a Path and a current position, returning a Vector3 array.
 */
using UnityEngine;
using Pathfinding;

public delegate Vector3[] GetNextTargetDelegate (Path p, Vector3 currentPosition);
