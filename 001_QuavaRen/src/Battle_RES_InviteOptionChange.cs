/*
 * Applies the invite option reply: the two receive flags are copied to InviteManager and the
 * option checkboxes are refreshed, with the result value left unchecked.
 */
using Nettention.Proud;

public class Battle_RES_InviteOptionChange : Battle_Base
{
	[PacketCommand]
	bool RES_OptionChange(
		HostID remote, 
		RmiContext rmiContext, 
		QuavaRen.OptionChangeResult result,
		bool isRaidInviteReceive,
		bool isPvPInviteReceive)
	{

		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsRecvRaidInvite = isRaidInviteReceive;
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsRecvPvPInvite = isPvPInviteReceive;

		UIStateManager.SendEventMessage("RefreshGameOptionCheck", new object[]{})	;

		return true;
	}
}
