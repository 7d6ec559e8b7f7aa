using UnityEngine;

/// <summary>
/// Values follow declaration order, so LAUGH is 1 and HAPPY is 14.
/// </summary>
public enum eEMOTICON_TYPE
{
	NONE,
	LAUGH,				// 웃음
	CRY,				// 훌쩍
	BYE,				// 인사
	HAUGHTY,			// 거만
	DANCE,				// 춤
	PROVOKE,			// 도발
	SHAME,				// 부끄
	PATHETIC,			// 한심
	SALUTE,				// 경례
	KISS,				// 뽀뽀
	THINK,				// 생각
	THX,				// 감사드림
	ANGRY,				// 화남
	APPLAUSE,			// 박수
	HAPPY				// 기뻐
}
