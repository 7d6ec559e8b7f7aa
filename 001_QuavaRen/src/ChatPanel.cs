/*
 * Displays a tabbed chat window with whisper, normal, guild and party channels, each with its own
 * tab and input field. Message data comes from the ChatManager singleton. It is drawn into a pool
 * of ChatMsg objects that are stacked upward inside a scroll view. The pool is borrowed from
 * ChatManager's children in Awake and handed back by KeepMsgObj, so the objects outlive the panel.
 * Switching tabs toggles tab and input visibility, clears that channel's new-message marker, fills
 * in a remembered whisper target and redraws the messages.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

public class ChatPanel : MonoBehaviour
{
    public UICommonTabNewWithMultiText TabWhisper;
    public UICommonTabNewWithMultiText TabNormal;
    public UICommonTabNewWithMultiText TabGuild;
    public UICommonTabNewWithMultiText TabParty;
    public ChatInputWisper InputWhisper;
    public ChatInput InputNormal;
    public ChatInput InputGuild;
    public ChatInput InputParty;
    public UIScrollView ScrollView;
    public UISprite SpriteBG;
    public UIWidget WidgetProtector;

    /// <summary>
    /// Pool of message views. DrawChatMsg grows it when more messages exist than views and hides
    /// any extras; nothing removes entries.
    /// </summary>
    private List<ChatMsg> MsgObjList = null;
    /// <summary>
    /// OnClickTab ignores a request for the type already stored here, so the first call must use a
    /// different type for the tabs to be set up.
    /// </summary>
    private ChatType TabType;

    private ChatUserInfo UserInfo;

    public ChatInput CurInput
    {
        get
        {
            // Any type other than the four channels, such as None, falls back to the normal input.
            if (TabType == ChatType.Normal)
                return InputNormal;
            if (TabType == ChatType.Whisper)
                return InputWhisper;
            if (TabType == ChatType.Party)
                return InputParty;
            if (TabType == ChatType.Guild)
                return InputGuild;                
            return InputNormal;
        }
    }

    public ChatType GetTabType 
    { 
        get
        {
            return TabType;
        }
    }

    public ChatUserInfo GetUserInfo
    {
        get
        {
            return UserInfo;
        }
    }

    void Awake()
    {
        MsgObjList = new List<ChatMsg>();
        // Includes inactive children. They are re-parented without keeping world position, so they
        // take on the scroll view's local space.
        var ChatMsgList = MonoSingletonWithCreateDontDestory<ChatManager>.Instance.GetComponentsInChildren<ChatMsg>(true);
        for (int i = 0; i < ChatMsgList.Length; i++)
        {
            ChatMsgList[i].transform.SetParent(ScrollView.transform, false);
            ChatMsgList[i].transform.localScale = Vector3.one;
            MsgObjList.Add(ChatMsgList[i]);
        }

        TabWhisper.SetString(12062);
        TabNormal.SetString(98001);
        TabGuild.SetString(98002);
        TabParty.SetString(98003);
    }

    #region Function

    public void OnSubmitChatMsg()
    {
        // The whisper target name is saved in ChatManager before sending, so it can be filled in
        // again when the tab is reopened. The current input's text is then broadcast and the field
        // cleared.
        if (TabType == ChatType.Whisper)
            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.WisperUserName = InputWhisper.GetInputToValue();
        UIStateManager.SendEventMessage("OnSubmitChatMsg", CurInput.GetInputValue());
        CurInput.SetInputValue(string.Empty);
    }

    public void OnClickTab(ChatType type, ChatUserInfo userInfo)
    {
        UserInfo = userInfo;
        // The given user's name becomes the whisper target and is stored in ChatManager whatever
        // the requested type is; the tab switch follows.
        InputWhisper.SetInputToValue(UserInfo.Name);
        InputWhisper.SetLabelToText(12061);
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.WisperUserName = UserInfo.Name;
        OnClickTab(type);
    }

    public void SetBGSize(int width, int height)
    {
        // A non-positive dimension keeps the current one, with width checked first. (-1, 538)
        // becomes (current width, 538); if both are non-positive, the height argument is still
        // applied.
        if (width <= 0)
            SpriteBG.SetDimensions(SpriteBG.width, height);
        else if (height <= 0)
            SpriteBG.SetDimensions(width, SpriteBG.height);
        else
            SpriteBG.SetDimensions(width, height);
    }

    public void SetProtectorSize(int width, int height)
    {
        if (width <= 0)
            WidgetProtector.SetDimensions(WidgetProtector.width, height);
        else if (height <= 0)
            WidgetProtector.SetDimensions(width, WidgetProtector.height);
        else
            WidgetProtector.SetDimensions(width, height);
    }

    public void SetScrollVirtical(int centerY, int height)
    {
        // In baseClipRegion x and y are the center and z and w the size. Only the vertical center
        // and height change: (33, 366) keeps x and width.
        Vector4 re = ScrollView.panel.baseClipRegion;
        ScrollView.panel.baseClipRegion = new Vector4(re.x, centerY, re.z, height);
    }

    public void OnClickTab(ChatType type)
    {
        if (TabType == type)
        {
            return;
        }

        TabType = type;

        TabWhisper.SetEnable(type == ChatType.Whisper);
        TabNormal.SetEnable(type == ChatType.Normal);
        TabGuild.SetEnable(type == ChatType.Guild);
        TabParty.SetEnable(type == ChatType.Party);

        InputWhisper.SetEnable(type);
        InputNormal.SetEnable(type);
        InputGuild.SetEnable(type);
        InputParty.SetEnable(type);

        // Opening a tab clears its new-message flag in ChatManager.
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.UpdateNewTab(type, false);

        // Pre-fills the whisper target only when the field is empty and ChatManager remembers a
        // name, so a name the user typed is kept.
        if (TabType == ChatType.Whisper && string.IsNullOrEmpty(InputWhisper.GetInputToValue()) && !string.IsNullOrEmpty(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.WisperUserName))
            InputWhisper.SetInputToValue(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.WisperUserName);

        CurInput.SetInputDefaultText(TableHelper.GetText(98004));

        DrawChatMsg();
        if (ScrollView != null)
            ScrollView.ResetPosition();        
    }

    public void RenewalNewTab()
    {
        TabWhisper.SetEnableNew(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab(ChatType.Whisper));
        TabNormal.SetEnableNew(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab(ChatType.Normal));
        TabGuild.SetEnableNew(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab(ChatType.Guild));
        TabParty.SetEnableNew(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab(ChatType.Party));
    }

    public void DrawChatMsg()
    {
        // Without a message list for this tab, every pooled view is hidden.
        if (MonoSingletonWithCreateDontDestory<ChatManager>.Instance.GetMsgList(TabType) == null)
        {
            if (MsgObjList != null)
            {
                for (int i = 0; i < MsgObjList.Count; i++) 
                    MsgObjList[i].gameObject.SetActive(false);
            }
            return;
        }

        var msgList = MonoSingletonWithCreateDontDestory<ChatManager>.Instance.GetMsgList(TabType);
        // Runs over the larger count. For example, 5 views and 8 messages instantiates 3 new
        // views, while 10 views and 3 messages leaves 7 views hidden.
        for (int i = 0; i < Mathf.Max(MsgObjList.Count, msgList.Count); i++)
        {
            if (i >= MsgObjList.Count)
            {
                ChatMsg newMsg = (Instantiate(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.GetChatMsgObj) as GameObject).GetComponent<ChatMsg>();
                MsgObjList.Add(newMsg);
            }
            MsgObjList[i].transform.SetParent(ScrollView.transform, false);
            MsgObjList[i].transform.localScale = Vector3.one;

            MsgObjList[i].gameObject.SetActive(i < msgList.Count);
            if (i < msgList.Count)
            {
                MsgObjList[i].LabelHeader.alpha = 0.01f;
                MsgObjList[i].LabelMessage.alpha = 0.01f;

                // The newest message is drawn first: i = 0 gets msgList[Count - 1] at (-281,
                // -237). Each later one sits above the previous by its own printed height plus 7,
                // so a 40-pixel message goes 47 higher.
                MsgObjList[i].Init(msgList[msgList.Count - i - 1]);

                MsgObjList[i].transform.localPosition = (i == 0) ? new Vector3(-281, -237, 0) : MsgObjList[i - 1].transform.localPosition + (Vector3.up * (MsgObjList[i].LabelMessage.printedSize.y + 7));

                MsgObjList[i].LabelHeader.alpha = 1f;
                MsgObjList[i].LabelMessage.alpha = 1f;
            }
        }

        // 세로 스크롤바가 숨겨져있거나 맨 아래에 있다면 위치를 초기화 한다.
        if(ScrollView != null && ScrollView.verticalScrollBar != null && ScrollView.verticalScrollBar.backgroundWidget != null)
        {
            // When the scrollbar is hidden (alpha 0) or at 98% or more of its range, the view is
            // snapped back; otherwise the reader's scroll position is left alone.
            bool IsHideScrollBar = ScrollView.verticalScrollBar.backgroundWidget != null && ScrollView.verticalScrollBar.backgroundWidget.alpha == 0.0f;
            bool IsScrollBarBottom = ScrollView.verticalScrollBar.value >= 0.98f;

            if(IsHideScrollBar == true || IsScrollBarBottom == true)
            {
                ScrollView.ResetPosition();
            }
        }
    }

    /// <summary>
    /// Hides every pooled view and re-parents it under ChatManager. ChatState calls this before
    /// destroying the panel, so the views are not destroyed along with it.
    /// </summary>
    public void KeepMsgObj()
    {
        if (MsgObjList == null)
            return;
        for (int i = 0; i < MsgObjList.Count; i++)
        {
            MsgObjList[i].gameObject.SetActive(false);
            MsgObjList[i].transform.SetParent(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.transform);
        }
    }
    #endregion

    /// <summary>
    /// Pairs an input GameObject with the chat type it serves; SetEnable shows it only when the
    /// given type equals that type.
    /// </summary>
    [Serializable]
    public class ChatInput
    {
        [SerializeField]
        private GameObject GoInput;
        [SerializeField]
        private ChatType ChatType;
        [SerializeField]
        private UIInput Input;

        public virtual void SetEnable(ChatType chatType)
        {
            GoInput.SetActive(ChatType == chatType);
        }

        public virtual void SetInputDefaultText(string defaultText)
        {
            Input.defaultText = defaultText;
        }

        public virtual string GetInputValue()
        {
            return Input.value;
        }

        public virtual void SetInputValue(string value)
        {
            Input.value = value;
        }
    }

    /// <summary>
    /// Whisper input adds a target-name field and its label; the label text gets " :" appended.
    /// </summary>
    [Serializable]
    public class ChatInputWisper : ChatInput
    {
        [SerializeField]
        private UILabel LabelTo;
        [SerializeField]
        private UIInput InputTo;

        public void SetLabelToText(int textIndex)
        {
            LabelTo.text = TableHelper.GetText(textIndex) + " :";
        }

        public void SetInputToValue(string value)
        {
            InputTo.value = value;
        }

        public string GetInputToValue()
        {
            return InputTo.value;
        }
    }
}
