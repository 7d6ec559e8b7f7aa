using UnityEngine;

/// <summary>
/// Display values: NONE is zero, then seven entries from PACKAGE to CASH.
/// </summary>
public enum eDISPLAY_TAP
{
	NONE,
	PACKAGE,
	CARD,
	ACTION_POINT,
	ETC,
	COSTUME,
	GOLD,
	CASH
}
