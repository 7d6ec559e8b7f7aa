/*
 * On reconnect, restores the raid group list, the room info and the raid id from the server, then
 * moves the game state to the raid ready state.
 */
using System.Collections.Generic;

public class Raid_RaidReconnRoomInfo : Raid_Base
{
	[PacketCommand]
	private bool RES_RaidReconnRoomInfo(	Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, QuavaRen.CRaidRoomInfo room_info, List<QuavaRen.CRaidGroupInfo> raid_group_list)
	{
		Singleton<VData>.Instance.Raid.SetRaidList (raid_group_list);
		Singleton<VData>.Instance.Raid.RoomInfo = room_info;
		Singleton<VData>.Instance.Raid.RaidIdx = room_info.m_raid_id;

		GameStateManager.Instance.SetNextState (typeof(RaidState_Ready));
		return true;
	}
}
