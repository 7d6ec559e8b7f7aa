using UnityEngine;

/// <summary>
/// Item main kinds: NONE is zero, then EQUIP, CARD, USE and ETC.
/// </summary>
public enum eITEM_MAIN_TYPE
{
	NONE,
	EQUIP,
	CARD,
	USE,
	ETC
}
