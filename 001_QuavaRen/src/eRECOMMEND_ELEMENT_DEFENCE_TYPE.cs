using UnityEngine;

/// <summary>
/// Same values as the attack and plain recommend-element enums.
/// </summary>
public enum eRECOMMEND_ELEMENT_DEFENCE_TYPE
{
	NONE,

	FIRE,					// 불 타입
	WATER,					// 물 타입
	GROUND,					// 땅 타입
	WIND					// 바람 타입
}
