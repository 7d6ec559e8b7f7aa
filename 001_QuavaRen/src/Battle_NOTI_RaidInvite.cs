/*
 * Forwards a raid invitation notice with its sender, raid ID, room unique ID and invite ID
 * unchanged to InviteManager.AddRaidInvite.
 */
using Nettention.Proud;

public class Battle_NOTI_RaidInvite : Battle_Base
{
	[PacketCommand]
	bool NOTI_RaidInvite(
						HostID remote, 
						RmiContext rmiContext, 
						System.Int64 sendHeroIndex, 
						System.String sendHeroName, 
						System.Int32 raidID, 
						System.Int64 raidRoomUniqueID, 
						System.Int32 raidInviteID)
	{
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.AddRaidInvite(sendHeroIndex, sendHeroName, raidID, raidRoomUniqueID, raidInviteID);

		return true;
	}
}
