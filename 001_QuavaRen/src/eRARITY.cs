using UnityEngine;


/// <summary>
/// Values are explicit, so reordering members keeps each number.
/// </summary>
public enum eRARITY
{
	NONE = 0,

	COMMON = 1,							// 일반
	UNCOMMON = 2,						// 언커먼
	RARE = 3,							// 레어
	ULTRA_RARE = 4,						// 울트라 레어
	TRANS = 5,							// 트랜스
	LEGEND = 6							// 전설
}
