using UnityEngine;


/// <summary>
/// Talker values: NONE is zero, then POSITION1 and POSITION2.
/// </summary>
public enum eDIALOG_TALKER
{
	NONE,
	POSITION1,
	POSITION2
}
