/*
 * Shows a signboard notice in two places: as a normal chat notice with its contents, and as an
 * entry added to the signboard manager.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class PvP_Signboard : PvP_Base
{
	[PacketCommand]
	public bool NOTI_Signboard(HostID remote, RmiContext rmiContext, CSignboard signboardData) 
	{
		MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg( new ChatManager.ChatNoticeInfo( ChatType.Normal, signboardData.m_contents ) );
		
		MonoSingletonWithCreate< SignBoardManager >.Instance.AddSignBoard( signboardData );
		return true;
	}
}
