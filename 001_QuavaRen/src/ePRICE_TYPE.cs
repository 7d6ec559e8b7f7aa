using UnityEngine;


/// <summary>
/// NONE is 0; GOLD 1, CASH 2, MONEY 3.
/// </summary>
public enum ePRICE_TYPE
{
	NONE,
	GOLD,							// 골드
	CASH,							// 캐쉬
	MONEY							// 돈
}
