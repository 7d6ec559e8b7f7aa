/*
 * Handles the reply to a mission list request by loading the missions into the mission state
 * manager. Errors go to the network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

/// <summary>
/// 일반 미션 조회 RMI
/// </summary>
public class Battle_MissionList : Battle_Base
{
	[PacketCommand]
	private bool RES_MissionList(HostID remote, RmiContext rmiContext, long heroIndex, MissionListResult result, CUserMissionList missionList)
	{
		switch (result)
		{
			case MissionListResult.OK:
				MonoSingletonWithCreate<MissionStateManager>.Instance.Init(missionList);
                // A successful load then sends a request for the event mission list, using the
                // stored account index and hero index.
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EventMissionList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, Singleton<VData>.Instance.Player.index);
                break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
