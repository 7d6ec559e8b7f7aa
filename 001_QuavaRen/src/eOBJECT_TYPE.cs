using UnityEngine;

/// <summary>
/// One object kind, SECTOR_DOOR, set explicitly to one; no member has the value zero.
/// </summary>
public enum eOBJECT_TYPE
{
	SECTOR_DOOR = 1
}
