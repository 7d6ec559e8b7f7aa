using UnityEngine;

/// <summary>
/// Gacha kinds: NONE is zero, then NORMAL and CHECK_LV_CLASS.
/// </summary>
public enum eGACHA_TYPE
{
	NONE,
	NORMAL,
	CHECK_LV_CLASS
}
