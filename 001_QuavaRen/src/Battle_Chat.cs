/*
 * Handles chat traffic from the battle server: broadcast messages, the reply to a whisper this
 * client sent, and whispers arriving from others. Successful messages become ChatMsgInfo entries
 * on ChatManager. Whisper failures such as a blocked, missing or offline target, or a whisper to
 * oneself, become whisper-channel warnings with table text. The remaining results go to
 * NetworkExceptionHandler.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 채팅 
/// </summary>
public class Battle_ChatAll : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_ChatAll(HostID remote, RmiContext rmiContext, CHeroIndex heroIndex, QuavaRen.ChatType chat_type, string text) 
	{
		// The entry is built from the server's chat type, sender index and text, so this one
		// handler covers every chat type the server sends.
		MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(chat_type, heroIndex, text));
		return true;
	}
	#endregion
}

/// <summary>
/// 귓속말 보내주기
/// </summary>
public class Battle_Wisper : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_Wisper(HostID remote, RmiContext rmiContext, WisperResult result, ChatInfo info, string msg) 
	{
		switch (result)
		{
			case WisperResult.OK:
				// On OK, the sent whisper is added to the chat log with the sender and target
				// indexes and names taken from info.
				MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));
				break;
			case WisperResult.BLOCK_HERO:
                //상대가 블록 처리됨
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12036)));
                break;
			case WisperResult.INVALID_HERO:
                //대상이 존재하지 않음
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12059)));
                break;
            case WisperResult.NOT_LOGIN_HERO:
                //대상이 접속 중이 아님
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12035)));
                break;
			case WisperResult.NOT_ALLOW_SELF_HERO:
                //자기 자신과의 채팅은 불가능
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12040)));
                break;
            // default sits with the login and account failures, so any result without its own case
            // also goes to the error handler.
            default:
			case WisperResult.BLOCKED_HERO:
			case WisperResult.THIS_ACCOUNT_HAS_ANOTHER_LOGINED_HERO:
			case WisperResult.ACCOUNT_INFO_IS_WRONG:
			case WisperResult.NOT_LOGINED_HERO:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}
		return true;
	}

	#endregion
}

/// <summary>
/// 도착한 메시지 
/// </summary>
public class Battle_NOTI_Wisper : Battle_Base
{
	#region 결과

    [PacketCommand]
    private new bool NOTI_Wisper(HostID remote, RmiContext rmiContext, ChatInfo info, string msg) 
	{
		// An incoming whisper is added the same way as an OK reply to a sent one, using the sender
		// and target fields from info.
		MonoSingletonWithCreateDontDestory<ChatManager>.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));
		return true;
	}

	#endregion
}
