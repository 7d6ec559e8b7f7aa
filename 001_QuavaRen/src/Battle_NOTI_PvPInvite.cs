/*
 * Passes a PvP waiting-room invitation's sender index, sender name and room index to
 * InviteManager; nothing else happens here.
 */
using Nettention.Proud;

public class Battle_NOTI_PvPInvite : Battle_Base
{
	[PacketCommand]
	bool NOTI_PvP3_WaitingRoomInvite(
		HostID remote,
		RmiContext rmiContext, 
		long send_hero_index, 
		string send_hero_name, 
		int waiting_room_index)
	{
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.AddPvPInvite(send_hero_index, send_hero_name, waiting_room_index);

		return true;
	}
}
