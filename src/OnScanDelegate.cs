/*
 * Delegate type for callbacks receiving an AstarPath instance, returning nothing.
 */
using UnityEngine;

public delegate void OnScanDelegate (AstarPath script);
