/*
 * Applies an event mission change notice. Each non-null mission is stored in the mission state
 * manager, the episode achievement tracker is given the whole list, and the UI is told to refresh
 * missions and the town menu's mission badge.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 이벤트 미션 변경 알림 RMI
/// </summary>
public class Battle_EventMissionChange : Battle_Base
{
	[PacketCommand]
	public bool NOTI_EventMissionChanged(HostID remote, RmiContext rmiContext, long heroIndex, List<CUserEventMission> eventMissions)
	{
		if (!GameUtility.OutOfRange(0, eventMissions))
		{
			for (int i = 0; i < eventMissions.Count; i++)
			{
				if (eventMissions[i] != null)
					MonoSingletonWithCreate<MissionStateManager>.Instance.SetMission(eventMissions[i]);
			}
		}
		
		Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.AddEventMissionClear(eventMissions);

		UIStateManager.SendEventMessage("NOTI_UserMissionChange");
		// The badge flag is read from IsMissionDone after the updates above, so it reflects the
		// new state.
		UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.MISSION, MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDone());

		return true;
	}
}
