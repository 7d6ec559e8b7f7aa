/*
 * Accepts the invite-deny reply and ignores its result.
 */
using Nettention.Proud;

public class Battle_RES_InviteDeny : Battle_Base
{
	[PacketCommand]
	bool RES_InviteDeny(
		HostID remote, 
		RmiContext rmiContext, 
		QuavaRen.InviteDenyResult result)
	{
		return true;
	}
}
