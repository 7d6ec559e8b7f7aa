using UnityEngine;

/// <summary>
/// Same member order as the other element enums, so values match.
/// </summary>
public enum eELEMENT
{
	NONE,

	FIRE,       // 불
	WATER,      // 물
	GROUND,     // 땅
	WIND,       // 바람
}
