using UnityEngine;

/// <summary>
/// NONE is 0; the modes take 1 through 3.
/// </summary>
public enum ePVP_MODE_TYPE
{
	NONE,
	FRIENDLY_GAME,			// 자유 대전 모드
	INDIVIDUAL_GAME,		// 개인 경쟁 모드
	TEAM_GAME				// 단체 경쟁 모드
}
