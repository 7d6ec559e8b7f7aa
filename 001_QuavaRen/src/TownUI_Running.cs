/*
 * Active stage of the town UI. On entry it opens the TownMainState popup, records each NGUI
 * camera's multi-touch setting and turns multi-touch off. On exit it closes the main popup,
 * restores those settings, destroys StateObj if it is set and clears the popup state machine.
 * While running, OnEvent maps event message names to popup operations that open, replace or remove
 * popups, refreshes the new-content badges from a received CNewIcon, and replays a reserved state
 * kept by UIManager. MultiTouchDict is the shared record between DisableMultiTouch and
 * ResetMultiTouch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TownUI_Running : TownUI_Base
{
    /// <summary>
    /// Handle to the main town popup created in OnEnter; OnExit uses it to close the sub popups and
    /// mark the main popup closable.
    /// </summary>
    public UISubState_Base TownMainState { get; private set; }

    private GameObject StateObj = null;
    /// <summary>
    /// Original allowMultiTouch value for each UICamera, created lazily on first use.
    /// </summary>
    private Dictionary<UICamera, bool> MultiTouchDict = null;

    public TownUI_Running() : base()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        TownMainState = SetPopup(typeof(TownMainState));

        // Three NGUI cameras are handled; inside DisableMultiTouch, a null camera or one without a
        // UICamera component is skipped.
        DisableMultiTouch(UIManager.getinstance.NGUICamera1);
        DisableMultiTouch(UIManager.getinstance.NGUICamera2);
        DisableMultiTouch(UIManager.getinstance.NGUICamera3);
    }

    void DisableMultiTouch(Camera cam)
    {
        if (cam != null && cam.transform.GetComponent<UICamera>() != null)
        {
            UICamera uiCam = cam.transform.GetComponent<UICamera>();
            if(MultiTouchDict == null)
                MultiTouchDict = new Dictionary<UICamera, bool>();

            // Only the first recorded value is kept, so handling the same camera twice does not
            // overwrite its original value with the already-disabled false.
            if(!MultiTouchDict.ContainsKey(uiCam))
                MultiTouchDict.Add(uiCam, uiCam.allowMultiTouch);

            uiCam.allowMultiTouch = false;
        }
    }

    public override void OnExit()
    {
        // The main popup is told to close its sub popups and is marked closable before the base
        // exit runs.
        OnCloseTownMainPopup();
        base.OnExit();

        // Multi-touch is restored after the base exit; the loop checks each camera for null, so
        // cameras destroyed in the meantime are skipped.
        ResetMultiTouch();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        PopupFSM.Clear();
    }

    void ResetMultiTouch()
    {
        // Skips the restore when GameUtility reports index 0 out of range for the dictionary, that
        // is, when no camera was recorded.
        if (GameUtility.OutOfRange(0, MultiTouchDict))
            return;

        foreach (UICamera uiCam in MultiTouchDict.Keys)
        {
            if (uiCam != null)
                uiCam.allowMultiTouch = MultiTouchDict[uiCam];
        }
    }

    public override void SetNextState(System.Type type, params object[] nextParams)
    {
        // The state change is requested first, and only then is any FriendExploreState popup
        // removed.
        base.SetNextState(type, nextParams);
        // 팝업 스페셜 처리
        RemovePopup(typeof(FriendExploreState), false);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // msgEx is null when the message is not an EventMessageEx; only the cases that read
        // parameters use it.
        var msgEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "RemoveThatState":
                {
                    // All popups held by Popup are removed first, and then RemovePopup(true) runs.
                    Popup.RemoveAllPopup();
                    RemovePopup(true);
                }
                break;
            case "OpenNoticePopup":
                {
                    // The webview popup receives the Notice type and the message's first parameter
                    // read as a bool.
                    AddPopup(typeof(WebviewPopupState), new object[] { WebviewType.Notice, msgEx.GetInParam<bool>(0) });
                }
                break;
            case "OpenChattingPanel":
                {
                    // Any existing chat popup is removed first, so the chat panel opens anew with
                    // the message's parameters.
                    RemovePopup(typeof(ChatState), false);
                    Popup.CloseAddPopup(typeof(ChatState), typeof(ChatState), msgEx.InParams);
                }
                break;
            case "OpenReserveState":
                {
                    OpenReserveState();
                }
                break;
            case "ResNewIcon":
                {   
                    RenewalNewIcon(msgEx);
                }
                break;
            case "OpenQuest":
                {
                    SetSinglePopup(typeof(QuestState), msgEx.InParams);
                } break;
            case "OpenChangeJobPopup":
                {
                    AddPopup(typeof(JobChangePopupState), msgEx.InParams);
                } break;
            case "OpenFriendExplore":
                {
                    CloseAddPopup(typeof(FriendExploreState), typeof(FriendExploreState), msgEx.InParams);
                }break;
            case "OpenFriendInformation":
                {
                    SetPopup(typeof(FriendInformationState), msgEx.InParams);
                } break;
            case "OpenCardDesciptionPopup":
                {
                    CloseAddPopup(typeof(CardDescriptionPopupState), typeof(CardDescriptionPopupState), msgEx.InParams);
                } break;
            case "OpenCommonRewardEffect":
                {
                    // Unlike the other cases, only the first parameter, typed as
                    // CommonRewardEffectData, is passed on.
                    CloseAddPopup(typeof(CommonRewardEffectState), typeof(CommonRewardEffectState), msgEx.GetInParam<CommonRewardEffectData>(0));
                }break;
            case "OpenAlertPopup":
                {
                    CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), msgEx.InParams);
                }
                break;
            case "CloseAlertPopup":
                {   
                    RemovePopup(typeof(AlertPopupState), false);
                }
                break;
            case "CloseAllPopupTown":
                {
                    CloseAllPopupTown();
                } break;
        }
    }

    void CloseAllPopupTown() 
    {
        // Removes popups one at a time while the current popup reports that it can be closed. It
        // stops at the first popup that refuses, or when Popup becomes null.
        while (Popup != null && Popup.IsPossibleClose())
            RemovePopup(true);
    }

    void RenewalNewIcon(EventMessageEx msgEx)
    {
        // The CNewIcon flags are compared against 1. For example, newMail == 1 lights the mail
        // badge on the main menu, and any other value clears it.
        QuavaRen.CNewIcon newIcon = msgEx.GetInParam<QuavaRen.CNewIcon>(0);
        UIStateManager.SendEventMessage("NotiNewTownMainMenu", TownMainButton.ButtonType.MAIL, newIcon.newMail == 1);

        // The friend badge state is stored in FriendUtil first, and the friend button then reads
        // it back through IsNewIcon.
        FriendUtil.SetNewIconMask(newIcon);
        UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewIcon());
        UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.CARDALBUM, newIcon.newCardAlbum == 1);
        UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.MISSION, MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDone());
        // The quest badge shows when the episode manager reports a quest-done episode index above
        // zero.
        UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.QUEST, Singleton<VData>.Instance.EpisodeMng.GetQuestDoneEpisodeIndex() > 0);

        // The chat manager is used only when it already exists, so this refresh does not create
        // it; the chat tab event is sent either way.
        if(MonoSingletonWithCreateDontDestory<ChatManager>.IsValid() == true)
            MonoSingletonWithCreateDontDestory<ChatManager>.Instance.SubNewTab(QuavaRen.ChatType.Party);
            
        UIStateManager.SendEventMessage("NotiNewChatTab");
    }

    void OpenReserveState()
    {
        // PvP room and raid main reservations count as challenge types. They skip the floating
        // popup queue and always clear that queue at the end.
        bool isChallengeType = UIManager.getinstance.GetReserveState != null &&
                       (UIManager.getinstance.GetReserveState == typeof(PvPRoomState) ||
                        UIManager.getinstance.GetReserveState == typeof(RaidMainState));

        // For other reservations that allow floating popups, the next queued town popup is opened.
        // If one actually opened, the method returns and leaves the reservation in UIManager
        // untouched.
        if (isChallengeType == false && IsTownFloatingPopup() == true)
        {
            MonoSingletonWithCreate<TownFloatingPopupManager>.Instance.OpenNextPopup();
            if (MonoSingletonWithCreate<TownFloatingPopupManager>.Instance.IsNextOpen == true)
                return;
        }

        if (UIManager.getinstance.GetReserveState == null)
            return;

        // Each reserved state is reproduced by sending the event messages along its path. A
        // chapter map reservation opens the world map and then the reserved episode; a raid
        // in-room reservation opens the challenge map and then the raid popup.
        if (UIManager.getinstance.GetReserveState == typeof(ChapterMapState))
        {
            UIStateManager.SendEventMessage("OpenWorldmap");
            UIStateManager.SendEventMessage("OpenChaptermap", UIManager.getinstance.GetReserveEpisodeID);
        }
        else if (UIManager.getinstance.GetReserveState == typeof(RaidInRoomState))
        {
            UIStateManager.SendEventMessage("OpenChallengMapPopup");
            UIStateManager.SendEventMessage("OpenRaidPopup", RaidEnterState.OutRoomAndInRoom);
        }
        else if (UIManager.getinstance.GetReserveState == typeof(RaidMainState))
        {
            UIStateManager.SendEventMessage("OpenChallengMapPopup", typeof(RaidMainState));
        }
        else if (UIManager.getinstance.GetReserveState == typeof(PvPRoomState) || UIManager.getinstance.GetReserveState == typeof(PvPLobbyState))
        {
            UIStateManager.SendEventMessage("OpenChallengMapPopup", UIManager.getinstance.GetReserveState, MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsAcceptRecvInvite);
        }

        // The floating popup queue is cleared for challenge types and for chapter map, raid
        // in-room and PvP lobby reservations; other reservations keep it.
        if (isChallengeType || IsTownFloatingPopup() == false)
            MonoSingletonWithCreate<TownFloatingPopupManager>.Instance.Clear();

        // The reservation is cleared last, so it is consumed only after its messages have been
        // sent.
        UIManager.getinstance.InitReserveStateInfo(null);
    }

    /// <summary>
    /// Returns false for chapter map, raid in-room and PvP lobby reservations, and true otherwise,
    /// including when there is no reservation.
    /// </summary>
    bool IsTownFloatingPopup()
    {
        if (UIManager.getinstance.GetReserveState == typeof(RaidInRoomState))
            return false;
        
        if (UIManager.getinstance.GetReserveState == typeof(ChapterMapState) )
            return false;

        if (UIManager.getinstance.GetReserveState == typeof(PvPLobbyState))
            return false;        

        return true;
    }

    void OnCloseTownMainPopup()
    {
        // The cast relies on TownMainState holding the TownMainState popup that OnEnter opened.
        if (TownMainState != null)
        {
            (TownMainState as TownMainState).OnCloseSubTownPopup();
            TownMainState.SetPossibleClose(true);
        }
    }
}
