using UnityEngine;

/// <summary>
/// Hit states: NONE is zero, then ALL, STAND and DOWN.
/// </summary>
public enum eTAGET_HIT_STATE
{
	NONE,
	ALL,
	STAND,
	DOWN
}
