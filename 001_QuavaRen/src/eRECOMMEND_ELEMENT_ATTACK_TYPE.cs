using UnityEngine;

/// <summary>
/// Same values as the defence and plain recommend-element enums.
/// </summary>
public enum eRECOMMEND_ELEMENT_ATTACK_TYPE
{
	NONE,

	FIRE,					// 불 타입
	WATER,					// 물 타입
	GROUND,					// 땅 타입
	WIND					// 바람 타입
}
