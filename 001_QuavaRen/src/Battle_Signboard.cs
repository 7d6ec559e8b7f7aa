/*
 * Shows each signboard notice in two places: as a notice line in the chat log with its contents,
 * and as a SignBoardManager entry added with a 0.0 argument.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
///  공지사항 시스템
/// </summary>
public class Battle_Signboard : Battle_Base
{
	#region 명령

	[PacketCommand]
	public bool NOTI_Signboard(HostID remote, RmiContext rmiContext, CSignboard signboardData)
	{
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatNoticeInfo(ChatType.Normal, signboardData.m_contents));

        MonoSingletonWithCreate<SignBoardManager>.Instance.AddSignBoard(signboardData, 0.0f);
		return true;
	}	
	#endregion
}
