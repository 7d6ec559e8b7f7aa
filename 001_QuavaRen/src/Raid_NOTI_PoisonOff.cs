/*
 * Accepts the poison-off notice and returns true with no other effect.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_PoisonOff : Raid_Base
{
	[PacketCommand]
	bool NOTI_PoisonOff(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index)
	{
		return true;
	}
}
