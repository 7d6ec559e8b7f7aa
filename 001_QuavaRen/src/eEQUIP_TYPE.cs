using UnityEngine;

/// <summary>
/// Equipment kinds: NONE is zero, then four kinds through COSTUME.
/// </summary>
public enum eEQUIP_TYPE
{
	NONE,
	WEAPON,
	ARMOR,
	ACCESSARY,
	COSTUME
}
