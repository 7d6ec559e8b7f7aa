/*
 * Feeds PvP server chat traffic into ChatManager. Broadcast chat keeps the server's chat type. A
 * whisper reply either posts the sent message or, for a known failure result, a warning line whose
 * text comes from TableHelper by ID; any other result goes to NetworkExceptionHandler. An incoming
 * whisper notice is posted like a successful reply, with no result to check.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_ChatAll : PvP_Base
{
    [PacketCommand]
    bool RES_ChatAll(
                    HostID remote
                    , RmiContext rmiContext
                    , CHeroIndex heroIndex
                    , ChatType chat_type
                    , string text
                    )
    {
        ChatManager.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(chat_type, heroIndex, text));

        return true;
    }
}

public class PvP_Wisper : PvP_Base
{
    [PacketCommand]
    public bool RES_Wisper(
                    HostID remote
                    , RmiContext rmiContext
                    , WisperResult result
                    , ChatInfo info
                    , string msg
                    )
    {
        switch (result)
        {
            case WisperResult.OK:
                // Built with the same constructor and ChatInfo fields as in NOTI_Wisper, so a sent
                // whisper and a received one produce the same kind of chat entry.
                ChatManager.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));                
                break;

            case WisperResult.BLOCK_HERO:
                ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12036)));
                break;

            case WisperResult.INVALID_HERO:
                ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12059)));
                break;

            case WisperResult.NOT_LOGIN_HERO:
                ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12035)));
                break;
                
            case WisperResult.NOT_ALLOW_SELF_HERO:
                ChatManager.Instance.AddChatMsg(new ChatManager.ChatWarnningInfo(ChatType.Whisper, TableHelper.GetText(12040)));
                break;

            default:
                // Results without a case here go to the generic error handler instead of showing a
                // chat warning.
                NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
                break;
        }

        return true;
    }
}

public class PvP_NOTI_Wisper : PvP_Base
{
    [PacketCommand]
    public bool NOTI_Wisper(
                    HostID remote
                    , RmiContext rmiContext
                    , ChatInfo info
                    , string msg
                    )
    {
        ChatManager.Instance.AddChatMsg(new ChatManager.ChatMsgInfo(ChatType.Whisper, info.send_heroIndex, info.send_heroName, info.to_heroIndex, info.to_heroName, msg));

        return true;
    }
}
