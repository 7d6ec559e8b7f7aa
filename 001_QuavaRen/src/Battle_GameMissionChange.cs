/*
 * Replaces the in-game mission state with the pushed list, tells the UI to refresh, and sets the
 * town menu's mission badge from IsMissionDone, which is read after the reload.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 인게임 미션 변경 알림 RMI
/// </summary>
public class Battle_GameMissionChange : Battle_Base
{
	[PacketCommand]
	private bool NOTI_GameMissionChange(HostID remote, RmiContext rmiContext, CUserMissionList missionList)
	{
		MonoSingletonWithCreate<MissionStateManager>.Instance.Init(missionList);

		UIStateManager.SendEventMessage("NOTI_GameMissionChange");
		UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.MISSION, MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDone());

		return true;
	}
}
