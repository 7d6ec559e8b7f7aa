/*
 * Enumerations name PvP lobby tabs, rank-reward tabs, room readiness states, result popup modes
 * and entrance types.
 */
using UnityEngine;

public enum PvPLobbyTab
{
	CurWeek,
	PrevWeek,
}

public enum PvPLobbyRankRewardTab
{
	Weekly,
	Reset,
}

public enum PvPRoomCharReady
{
	None,
	Ready,
	Inven,
	Shop,
	Comeback,
}

// 매칭 팝업의 종류.
public enum PvPResultAlertMode
{
	None,
	Result,
	SendRetry_F,
	RecvRetry_F,
	Matching,
}

public enum PvPEntranceType
{
	None,
	Rematch,
	Reconnect,
}
