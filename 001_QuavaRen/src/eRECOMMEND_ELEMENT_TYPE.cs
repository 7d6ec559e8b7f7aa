using UnityEngine;

/// <summary>
/// Same member order as eELEMENT, so FIRE 1 through WIND 4.
/// </summary>
public enum eRECOMMEND_ELEMENT_TYPE
{
	NONE,
	FIRE,					// 불 타입
	WATER,					// 물 타입
	GROUND,					// 땅 타입
	WIND					// 바람 타입
}
