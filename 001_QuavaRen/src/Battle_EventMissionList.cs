/*
 * Handles the reply to an event mission list request by loading the list into the mission state
 * manager; errors go to the network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 이벤트 미션 조회 RMI
/// </summary>
public class Battle_EventMissionList : Battle_Base
{
	[PacketCommand]
	private bool RES_EventMissionList(HostID remote, RmiContext rmiContext, long heroIndex, UserEventMissionResult result, List<CUserEventMission> eventMissions)
	{
		switch (result)
		{
			case UserEventMissionResult.OK:
				MonoSingletonWithCreate<MissionStateManager>.Instance.Init(eventMissions);
                // The first successful reply only sets IsLoadMission. Every later one asks the UI
                // to open the mission screen instead.
                if(!MonoSingletonWithCreate<MissionStateManager>.Instance.IsLoadMission)
                {
                    MonoSingletonWithCreate<MissionStateManager>.Instance.IsLoadMission = true;
                }
                else
                {
                    UIStateManager.SendEventMessage("OpenMission");
                }
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
