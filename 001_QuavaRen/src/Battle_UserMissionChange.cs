/*
 * Applies a mission change notice. Each non-null mission is stored under its day type, the list
 * goes to the episode achievement tracker, and the UI refreshes missions and the town menu's
 * mission badge.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 미션 변경 알림 RMI
/// </summary>
public class Battle_UserMissionChange : Battle_Base
{
	[PacketCommand]
	private bool NOTI_UserMissionChange(HostID remote, RmiContext rmiContext, long heroIndex, List<CUserMission> changedMissionList, bool bChangeMission)
	{
		if (!GameUtility.OutOfRange(0, changedMissionList))
		{
			for (int i = 0; i < changedMissionList.Count; i++)
			{
				if (changedMissionList[i] == null)
					continue;

				// SetMission is keyed by m_day_type here, unlike the event mission handler's
				// single-argument call.
				MonoSingletonWithCreate<MissionStateManager>.Instance.SetMission(changedMissionList[i].m_day_type, changedMissionList[i]);
			}
		}

		Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.AddMissionClear(changedMissionList);

		UIStateManager.SendEventMessage("NOTI_UserMissionChange");
		UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.MISSION, MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDone());

		return true;
	}
}
