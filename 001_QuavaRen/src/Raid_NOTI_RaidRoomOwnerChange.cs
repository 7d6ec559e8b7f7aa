/*
 * Records the new room owner's hero index as the raid master in the shared raid data, then tells
 * the UI to refresh.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 방장변경 알림
/// </summary>
public class Raid_NOTI_RaidRoomOwnerChange : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidRoomOwnerChange(HostID remote, RmiContext rmiContext , long heroIndex )
	{
        Singleton<VData>.Instance.Raid.RaidMasterID = heroIndex;
        UIStateManager.SendEventMessage("NOTI_RaidRoomOwnerChange");
        return true;
    }
}
