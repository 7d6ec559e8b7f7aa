using UnityEngine;

/// <summary>
/// Dungeon kinds: NONE is zero, then SINARIO and RAID.
/// </summary>
public enum eDUNGEON_TYPE
{
	NONE,
	SINARIO,
	RAID
}
