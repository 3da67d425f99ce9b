/*
 * Delegate type for callbacks receiving a Pathfinding.Progress argument, returning nothing.
 */
using UnityEngine;
using Pathfinding;

public delegate void OnScanStatus (Pathfinding.Progress progress);
