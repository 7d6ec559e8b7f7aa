using UnityEngine;

/// <summary>
/// Day kinds: NONE is zero, then DAY and WEEK.
/// </summary>
public enum eDAY_TYPE
{
	NONE,
	DAY,
	WEEK
}
