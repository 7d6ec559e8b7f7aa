using UnityEngine;


/// <summary>
/// Mob elements: NONE is zero, then four elements from FIRE to WIND.
/// </summary>
public enum eMOB_ELEMENTAL
{
	NONE,

	FIRE,	
	WATER,
	GROUND,	
	WIND
}
