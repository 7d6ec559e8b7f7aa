/*
 * Hosts the chat panel as a UI sub-state. On first entry it loads the panel prefab and picks a
 * starting tab from the appear mode in parameter 0, plus an optional ChatUserInfo in parameter 1;
 * later entries only redraw messages. Event messages for tab clicks, submission, incoming messages
 * and new-tab notices become panel calls, with guild and party tabs gated by player and room
 * conditions. Submitted text is sent as REQ_Wisper or REQ_Chat through the network manager's
 * current state. On exit the pooled message views are returned to ChatManager before the panel
 * object is destroyed.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class ChatState : UISubState_Base
{
    private GameObject StateObj = null;
    private ChatPanel PanelChat = null;

    public ChatState() { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Common/Chatting/ChatPanel", false, true);
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform);
            PanelChat = StateObj.GetComponent<ChatPanel>();
            if (HasParam(0) && HasParam(1))
                InitPopup(GetParam<ChatAppear>(0), GetParam<ChatUserInfo>(1));
            else if (HasParam(0))
                InitPopup(GetParam<ChatAppear>(0));
            else
                InitPopup(ChatAppear.None);
        }
        else
        {
            // If the object already exists, only the messages are redrawn and the parameters are
            // ignored.
            PanelChat.DrawChatMsg();
        }
    }

    private void InitPopup(ChatAppear apper)
    {
        // Passes the default ChatUserInfo, which the overload tests with IsValid to choose between
        // the two OnClickTab calls.
        InitPopup(apper, default(ChatUserInfo));
    }

    private void InitPopup(ChatAppear apper, ChatUserInfo chatUserInfo)
    {
        // Stored in ChatManager because IsPossiblePartyChat reads it later to allow the party tab
        // in rooms.
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.Appear = apper;

        ChatType defaultType = ChatType.None;
        // Any appear value not listed leaves defaultType as None, for which CurInput falls back to
        // the normal input.
        switch (apper)
        {
            case ChatAppear.None:
                {
                    defaultType = GetDefaultType();
                }
                break;
            case ChatAppear.Wisper:
                {
                    defaultType = ChatType.Whisper;
                }
                break;
            case ChatAppear.RaidRoom:
            case ChatAppear.PvPRoom:
                {
                    defaultType = ChatType.Party;
                    // Room modes shorten the background and protector to height 538; the -1 width
                    // keeps each one's current width.
                    PanelChat.SetBGSize(-1, 538);
                    PanelChat.SetProtectorSize(-1, 538);
                    PanelChat.SetScrollVirtical(33, 366);
                }
                break;
        }

        if (chatUserInfo.IsValid())
            PanelChat.OnClickTab(defaultType, chatUserInfo);
        else
            PanelChat.OnClickTab(defaultType);
    }

    private QuavaRen.ChatType GetDefaultType()
    {
        if (DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.PvP))
        {
            return ChatType.Party;
        }

        return ChatType.Normal;
    }

    private bool IsPossiblePartyChat()
    {
        // Party chat is allowed inside a raid or PvP dungeon, or when the panel was opened from a
        // raid or PvP room.
        if (DungeonManager.IsDungeon(DungeonType.Raid) || 
            DungeonManager.IsDungeon(DungeonType.PvP) ||
            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.Appear == ChatAppear.PvPRoom ||
            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.Appear == ChatAppear.RaidRoom)
        {
            return true;
        }

        return false;
    }

    public override void OnActive()
    {
        base.OnActive();
        if (StateObj)
        {
            StateObj.SetActive(true);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if (StateObj)
        {
            StateObj.SetActive(false);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
        // Views must be moved off the panel before StateObj is destroyed, since Unity destroys
        // children along with their parent.
        PanelChat.KeepMsgObj();
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx msgEx = msg as EventMessageEx;

        string Msg = msg.Msg;
        if (Msg != null)
        {
            switch (Msg)
            {
                case "OnClickChattingTabWhisper":
                    {
                        if (msgEx.IsInParam(0) && msgEx.InParams[0] is ChatUserInfo)
                            PanelChat.OnClickTab(ChatType.Whisper, msgEx.GetInParam<ChatUserInfo>(0));
                        else
                            PanelChat.OnClickTab(ChatType.Whisper);
                    }
                    break;
                case "OnClickChattingTabNormal":
                    {
                        PanelChat.OnClickTab(ChatType.Normal);
                    }
                    break;
                case "OnClickChattingTabGuild":
                    {
                        // The guild tab click is ignored unless the player belongs to a guild.
                        if (Singleton<VData>.Instance.Player.IsGuild)
                            PanelChat.OnClickTab(ChatType.Guild);
                    }
                    break;
                case "OnClickChattingTabParty":
                    {
                        if (IsPossiblePartyChat())
                            PanelChat.OnClickTab(ChatType.Party);
                    }
                    break;
                case "OnSubmitChatMsg":
                    {
                        SendChatMsg(msgEx);
                    }
                    break;
                case "AddChattingMessage":
                    {
                        DrawChatMsg(msgEx);
                    }
                    break;
                case "CloseChattingPanel":
                    {
                        SelfRemove();
                    }
                    break;
                case "OpenFriendExploreChat":
                    {
                        CloseAddPopup(typeof(FriendExploreState), typeof(FriendExploreState), msgEx.InParams);
                    }
                    break;
                case "NotiNewChatPanelTab":
                    {
                        NotiNewTab();
                    }
                    break;
            }
        }

    }   

    void DrawChatMsg(EventMessageEx msgEx)
    {
        if (null == PanelChat)
            return;
        if (!msgEx.IsInParam(0))
            return;
        // Parameter 0 is unboxed as the ChatType of the new message; messages for other tabs do
        // not trigger a redraw.
        if (PanelChat.GetTabType != (ChatType)msgEx.InParams[0])
            return;

        PanelChat.DrawChatMsg();
    }

    void NotiNewTab()
    {
        if (null == PanelChat)
            return;
        // Updates ChatManager's new-tab state for the visible tab, then refreshes all four tab
        // markers.
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.SubNewTab(PanelChat.GetTabType);
        PanelChat.RenewalNewTab();
    }

    void SendChatMsg(EventMessageEx msgEx)
    {
        if (!msgEx.IsInParam(0))
            return;
        SendChatFrom(msgEx.GetInParam<string>(0));        
    }

    void SendChatFrom(string text)
    {
        // With no current network state, the text is dropped without any alert.
        NetState_Connect_Base state = MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Current;
        if (state != null)
        {
            // Whitespace-only text shows an alert using text 98004, the same text used as the
            // input's placeholder, and sends nothing.
            if (string.IsNullOrEmpty(text.Trim()))
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(98004), AlertPopupScript.BUTTONTYPE.OK);

                return;
            }

            // Whispers carry the target name from the whisper field; every other tab sends its
            // ChatType with the text.
            if (PanelChat.GetTabType == ChatType.Whisper)
            {
                state.SendPacket("REQ_Wisper",
                HostID.HostID_Server,
                RmiContext.ReliableSend,
                PanelChat.InputWhisper.GetInputToValue(),
                text);
            }
            else
            {
                state.SendPacket("REQ_Chat",
                HostID.HostID_Server,
                RmiContext.ReliableSend,
                PanelChat.GetTabType,
                text);
            }
        }
    
    }
}
