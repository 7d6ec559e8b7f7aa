/*
 * Handles whisper traffic, both the reply to a whisper this player sent and a notice of a whisper
 * received. A successful sent whisper and any received whisper are added to chat as whisper
 * messages with sender and receiver. Known failures become whisper warnings with text from the
 * text table.
 */
using QuavaRen;

public class Raid_Wisper : Raid_Base
{
    [PacketCommand]
    public bool RES_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, WisperResult result, ChatInfo info, string msg)
    {
        switch (result)
        {
            case WisperResult.OK:
				ChatManager.Instance.AddChatMsg (new ChatManager.ChatMsgInfo (ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));
				break;

            // Each failure maps to its own text id. A new failure result needs its own case here,
            // or it falls to the exception handler.
            case WisperResult.BLOCK_HERO:	 ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12036))); break;
			case WisperResult.INVALID_HERO:	 ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12059))); break;
			case WisperResult.NOT_LOGIN_HERO:ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12035))); break;
            case WisperResult.NOT_ALLOW_SELF_HERO: ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12040))); break;

            default:
                NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
                break;
        }

        return true;
    }
}

public class Raid_NOTI_Wisper : Raid_Base
{
	[PacketCommand]
	public bool NOTI_Wisper(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ChatInfo info, string msg)
	{
		// The message is built the same way as the OK reply above, so sent and received whispers
		// appear alike in chat.
		ChatManager.Instance.AddChatMsg (new ChatManager.ChatMsgInfo (ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));

		return true;
	}
}
