using UnityEngine;


/// <summary>
/// Implicit values: NONE 0, MONSTER_ALL_KILL 1, CLEAR_MONSTER_KILL 2.
/// </summary>
public enum eCLEAR_TYPE
{
	NONE,
	MONSTER_ALL_KILL,					// 모든 몬스터를 처치해라
	CLEAR_MONSTER_KILL					// 클리어 몬스터를 처치해라
}
