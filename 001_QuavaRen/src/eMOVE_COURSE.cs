using UnityEngine;

/// <summary>
/// NONE is 0; FRONT is 1 and BACK is 2.
/// </summary>
public enum eMOVE_COURSE
{
	NONE,
	FRONT,				// 앞으로
	BACK				// 뒤로
}
