using UnityEngine;

/// <summary>
/// Implicit values: MAKE_PC is 1 and LEVEL is 4.
/// </summary>
public enum eTUTORIAL_CONDITON_TYPE
{
	NONE,
	MAKE_PC,						// PC 캐릭터 만들기
	CHAPTER_CLEAR,					// 챕터 클리어
	TUTORIAL_CLEAR,					// 튜토리얼 클리어
	LEVEL							// 레벨
}
