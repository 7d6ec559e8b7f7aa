/*
 * Accepts the poison damage notice and returns true without changing any unit or its HP.
 */
using Nettention.Proud;
using QuavaRen;

public class Raid_NOTI_PoisonDamage : Raid_Base
{
	[PacketCommand]
	bool NOTI_PoisonDamage(HostID remote, RmiContext rmiContext, System.Int32 type, System.Int64 index, System.Int32 damage, System.Int32 current_HP)
	{
		return true;
	}
}
