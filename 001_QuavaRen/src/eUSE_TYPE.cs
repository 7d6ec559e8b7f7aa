using UnityEngine;

/// <summary>
/// Use kinds: NONE is zero and POTION is one.
/// </summary>
public enum eUSE_TYPE
{
	NONE,
	POTION				// 물약
}
