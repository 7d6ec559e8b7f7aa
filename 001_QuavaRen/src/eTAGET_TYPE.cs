using UnityEngine;

/// <summary>
/// Target values: NONE is zero, then ENEMY, ALLY and SELF.
/// </summary>
public enum eTAGET_TYPE
{
	NONE,
	ENEMY,
	ALLY,
	SELF
}
