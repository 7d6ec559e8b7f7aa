using UnityEngine;

/// <summary>
/// Implicit values: SWORD_SHIELD is 1 and WAND is 6.
/// </summary>
public enum eWEAPON_TYPE
{
	NONE,
	SWORD_SHIELD,				// 한손 검 + 방패
	TWO_HANDED_SWORD,			// 양손 검
	CLAW,			            // 손발톱
	DAGGER,			            // 단검
	STAFF,			            // 지팡이
	WAND			            //마법봉
}
