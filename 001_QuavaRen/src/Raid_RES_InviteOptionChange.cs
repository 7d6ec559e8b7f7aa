/*
 * Copies the server's raid and PvP invite-receiving flags into the invite manager, then asks the
 * UI to refresh its game option check display.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;


/// <summary>
/// 레이드 수락여부 변경응답
/// </summary>
public class Raid_RES_InviteOptionChange : Raid_Base
{
	[PacketCommand()]
	bool RES_OptionChange(HostID remote, RmiContext rmiContext , OptionChangeResult result , bool isRaidInviteReceive , bool isPvPInviteReceive  )
	{
		InviteManager.Instance.IsRecvRaidInvite = isRaidInviteReceive;
		InviteManager.Instance.IsRecvPvPInvite = isPvPInviteReceive;
		
		UIStateManager.SendEventMessage("RefreshGameOptionCheck");
		
		return true;
	}
}
