/*
 * Holds two server message handlers. One passes a common request error result to the network
 * exception handler. The other shows a signboard broadcast twice: as a chat notice and as an
 * on-screen signboard.
 */
using Nettention.Proud;
using System.Runtime.CompilerServices;

public class Raid_CommonError : Raid_Base
{
    [PacketCommand]
    public bool RES_CommonError(HostID remote, RmiContext rmiContext, QuavaRen.CommonREQErrorResult result, int rmiID)
    {
        NetworkExceptionHandler.Instance.OnCommonErrorExceptionResult(result);
        return true;
    }
}
public class Raid_Signboard : Raid_Base
{
	[PacketCommand]
    public bool NOTI_Signboard(HostID remote, RmiContext rmiContext, QuavaRen.CSignboard signboardData)
	{
        //광고판 아이템 사용 방송
        ChatManager.Instance.AddChatMsg(new ChatManager.ChatNoticeInfo(QuavaRen.ChatType.Normal, signboardData.m_contents));
        // The same signboard data feeds both the chat notice above and this display, and 0.0f is
        // handed to the signboard manager as given.
        SignBoardManager.Instance.AddSignBoard(signboardData, 0.0f);
		
		return true;
	}
}
