/*
 * Shows the PvP result screen and routes its events. Leaving takes two steps: "GoLobby" sends the
 * out-room request, then "EndBattleConnectProcessing" moves to town. A restart notice re-enters
 * PvPState_Ready as a rematch.
 */
using UnityEngine;
using System;
using QuavaRen;

public class PvPState_Result : DungeonState_ResultBase
{
	public PvPState_Result() { }

	//enter
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		// Parameters 0 and 1 are forwarded to PvPUI_Result.
		UIStateManager.Instance.SetNextState(typeof(PvPUI_Result), GetParam<CPvpResultPlayer>(0), GetParam<int>(1));
	}

	//enter
	public override void OnEnter()
	{
		base.OnEnter();
	}

	//exit
	public override void OnExit()
	{
		base.OnExit();
	}
	//update
	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	//Notify
	public override void OnEvent(EventMessage msg)
	{
		// Does not call base.OnEvent. Unmatched messages are ignored.
		EventMessageEx msgEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
			case "GoLobby": ReqTownServerAddress(msgEx); break;
			case "EndBattleConnectProcessing" : OnGoLobby(msgEx); break;
			case "NOTI_PvP1_Restart" : SetNextState(typeof(PvPState_Ready), PvPEntranceType.Rematch); break;
		}
	}

	void ReqTownServerAddress(EventMessageEx msgEx)
	{
		NetworkManager.Instance.PvP.Proxy.REQ_PvP_OutRoom(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
	}

	void OnGoLobby(EventMessageEx msgEx)
	{
		bool isTeamGame = Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME;
		// Team games go to PvPRoomState and other modes to PvPLobbyState, passed through
		// TownState_Ready.
		Type type = !isTeamGame ? typeof(PvPLobbyState) : typeof(PvPRoomState);
		SetNextState(typeof(TownState_Ready), type);
	}
}
