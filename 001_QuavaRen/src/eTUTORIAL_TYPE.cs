using UnityEngine;

/// <summary>
/// Implicit values: BATTLE is 1 and SCENARIO is 7.
/// </summary>
public enum eTUTORIAL_TYPE
{
	NONE,
	BATTLE,						// 전투
	CARD,						// 카드
	SKILL,						// 기술
	CRAFT,						// 제작
	TOWER_OF_CHALLENGE,			// 도전의 탑
	RAID,						// 레이드
	SCENARIO					// 시나리오
}
