using UnityEngine;


/// <summary>
/// NONE is 0; DALIY is 1 and ACCRUE is 2.
/// </summary>
public enum eEVENT_STAMP_TYPE
{
	NONE,
	DALIY,						// 매일
	ACCRUE						// 누적
}
