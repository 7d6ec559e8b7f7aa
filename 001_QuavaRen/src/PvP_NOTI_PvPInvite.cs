/*
 * Queues an incoming PvP waiting-room invite in the invite manager. The invite holds the sender's
 * hero index, the sender's name and the room index.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class PvP_NOTI_PvPInvite : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP3_WaitingRoomInvite(HostID remote, RmiContext rmiContext, long send_hero_index, string send_hero_name, int waiting_room_index)
	{
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.AddPvPInvite(send_hero_index, send_hero_name, waiting_room_index);

		return true;
	}
}
