using UnityEngine;

/// <summary>
/// Grades run from NONE at 0 to RADEBOSS at 6, and OBJECT is fixed at 99.
/// </summary>
public enum eGRADE
{
	NONE,

	TRASH,
	NORMAL,
	ELITE,
	NAMED,
	BOSS,

	RADEBOSS,

	OBJECT = 99,
}
