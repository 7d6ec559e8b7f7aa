using UnityEngine;


/// <summary>
/// Same member order as eELEMENT, so values match by name.
/// </summary>
public enum eRAID_ELEMENT
{
	NONE,

	FIRE,			// 불, 적
	WATER,			// 물, 청
	GROUND,			// 땅, 갈
	WIND			// 바람, 초
}
