/*
 * Drives the team PvP waiting room. Init fills the character slots from the room info and VData
 * ally heroes, and later calls update single slots, readiness, chat bubbles and the open/secret
 * checkbox. Update runs two real-time countdown popups: a 60-second matching wait, and a
 * push-ready alert raised when exactly one member of a full room is not ready. It also runs the
 * enter-point recharge clock. Index i in CharItemArr, VData.PvP.AllyHeroes and RoomInfo.m_heroes
 * is treated as the same seat throughout. Button actions reach other states through UIStateManager
 * event messages, and the checkbox sends one server request.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// 2017-01-04 대기실 UI <br/>
/// PvPRoomState.cs
/// </summary>
public class PvPRoomPanel : MonoBehaviour
{
    /// <summary>
    /// Matching popup lifetime in seconds; RunMatchingTimmer closes the popup once this runs out.
    /// </summary>
    float WAIT_TIME_MATCHING = 60f;
    /// <summary>
    /// Name of the member who is not ready, stored when the other-member push popup is built and
    /// read by GetPushReadyPopupMsg.
    /// </summary>
    string WaitMemberName = string.Empty;
    /// <summary>
    /// Set from Time.realtimeSinceStartup, so the countdown ignores Time.timeScale.
    /// </summary>
    float StartMatchingTime;
    float SecForMatching;

    public UILabel LblTitle;
    public UILabel LblOpenRoom;
    public UILabel LblEnterPoint;
    public UILabel LblEnterPointTime;

    public UILabel LblReadyBtn;
    public UILabel LblReadyPay;
    public UISprite SprOpenRoomChk;
    public UISprite SprOpenRoomChkBg;

    public PvPRoomCharItem[] CharItemArr;       // SlotType에 따라 넣어주는 순서가 다르다. Player --> 1, 2, 3     Member --> 2, 3
    public Camera CamPlayer;
    public GameObject GoCheckBox;

    public GameObject GoLeftBtns;
    public GameObject GoInviteBtn;
    public GameObject GoReadyPay;
    public GameObject GoReadyBtn;
    public GameObject GoCancelReadyBtn;

    public GameObject GoChatNewIcon;

    public PvPRoomPushReadyPopupState PushAlert;
    /// <summary>
    /// Non-null while a matching popup is open; it gates the timer and blocks a second open.
    /// </summary>
    public AlertPopupState MatchingAlertState { get; private set; }
    


    void RunMatchingTimmer()
    {
        if (MatchingAlertState == null)
            return;

        // Remaining equals 60 minus elapsed time; e.g. after 47.5 s, 12.5 s remain and the text
        // shows 13.
        float time = Time.realtimeSinceStartup - StartMatchingTime;
        SecForMatching = WAIT_TIME_MATCHING - time;
        if (SecForMatching <= 0f)
        {
            CloseMatchingPopup();
        }
        else
        {
            // Any exception while writing the popup label is swallowed so the rest of Update still
            // runs.
            try { MatchingAlertState.AlertPopup.BasicPopup.LabelText.text = GetMatchingPopupMsg(); }
            catch { }
        }
    }

    public void OpenMatchingPopup(AlertPopupState matchingAlert)
    {
        // A second open while one is active is ignored and keeps the first start time.
        if (MatchingAlertState != null)
            return;

        StartMatchingTime = Time.realtimeSinceStartup;
        SecForMatching = WAIT_TIME_MATCHING;

        MatchingAlertState = matchingAlert;
    }

    public void CloseMatchingPopup()
    {
        if (MatchingAlertState == null)
            return;

        if (MatchingAlertState.AlertPopup != null)
        {
            // Detaches the OK callback, then removes the popup and clears the field so a new
            // matching popup can be opened.
            MatchingAlertState.AlertPopup.Parameter.RemoveCallbackOk();
        }
        MatchingAlertState.SelfRemove(false);
        MatchingAlertState = null;
    }

    string GetMatchingPopupMsg()
    {
        return string.Format("{0}\n{1} {2}",
                                TableHelper.GetText(66097),     // 매칭 중입니다.\n 잠시만 기다려 주시기 바랍니다.
                                Mathf.CeilToInt(SecForMatching),//             (남은 매칭시간 초)
                                TableHelper.GetText(12070));    // 초
    }


    /*  속성                */
    // Room
    public QuavaRen.CPvP3_WaitingRoomInfo RoomInfo { get; private set; }

    // isOpen
    public bool IsReady { get; private set; }
    /// <summary>
    /// Open means the secret checkmark is hidden; Init shows the checkmark when m_secret is true.
    /// </summary>
    public bool IsOpenRoom { get { return !SprOpenRoomChk.gameObject.activeSelf; } }



    /*  갱신                */
    #region MonoBehaviour System
    void Awake()
    {
        if (LblOpenRoom)
        {
            LblOpenRoom.text = TableHelper.GetText(66066);
            if (SprOpenRoomChkBg)
            {
                // Places the checkbox background to the left of the label by its width plus 27;
                // e.g. a label at x 100 with width 80 puts it at x -7.
                float addPos = LblOpenRoom.transform.localPosition.x;
                addPos -= (LblOpenRoom.width + 27f);
                SprOpenRoomChkBg.transform.localPosition = new Vector3(addPos, -37.8f, 0f);
            }
        }

        // Only the first slot is moved to the NGUI2 layer.
        if (!GameUtility.OutOfRange(0, CharItemArr))
            CharItemArr[0].SetParentLayer( PvPRoomCharItem.TargetLayer.NGUI2);

        if (CamPlayer != null && MonoSingleton<UIResolutionMng>.IsValid() &&
            MonoSingleton<UIResolutionMng>.Instance.IsChangeResolution)
        {
            // Scales the player camera's field of view by standard over current aspect ratio when
            // the resolution changed; e.g. 1.78 / 2.17 narrows it to about 82%.
            float ratio = MonoSingleton<UIResolutionMng>.Instance.StandardRatio / MonoSingleton<UIResolutionMng>.Instance.CurrentRatio;
            CamPlayer.fieldOfView *= ratio;
        }
    }

    void Update()
    {
        RunPushReadyTimmer();
        RunMatchingTimmer();

        if (LblEnterPointTime == null)
            return;

        int remain = Singleton<VData>.Instance.PvP.RemainChargeSecPvPEnterPoint;
        // Both parts are zero-padded here, e.g. 125 seconds gives "02 : 05".
        LblEnterPointTime.text = string.Format("{0} : {1}", (remain / 60).ToString("D2"), (remain % 60).ToString("D2"));
    }
    #endregion


    public void Init(QuavaRen.CPvP3_WaitingRoomInfo Room)
    {
        if (Room == null)
            return;

        RoomInfo = Room;
        if (SprOpenRoomChk)
            SprOpenRoomChk.gameObject.SetActive(RoomInfo.m_secret);

        if (LblTitle)
        {
            LblTitle.text = string.Format("No.{0}   {1}", Room.m_id, Room.m_title);
        }

        QuavaRen.CBattleHeroInfo[] heroArr = Singleton<VData>.Instance.PvP.AllyHeroes;
        for (int i = 0; i < CharItemArr.Length; ++i)
        {

            if (CharItemArr[i] == null)
                continue;

            // Slots beyond the end of the ally array are left unchanged.
            if (GameUtility.OutOfRange(i, heroArr))
                continue;
            
            if (heroArr[i] == null)
            {
                // An empty ally seat clears both the slot and the room's hero record for that
                // seat.
                SetHero(i, 0, null);
            }
            else
            {
                SetHero(i, heroArr[i].m_index, Room.m_heroes[i]);
            }
        }
        SetEnterPointInfo();
    }

    public void SetHero(int slot, long heroIdx, QuavaRen.CPvP3_WaitingRoomHero roomHero)
    {
        if (GameUtility.OutOfRange(slot, CharItemArr))
            return;

        if (heroIdx <= 0)
        {
            RemoveHero(slot);
            // Resets the room's record for the seat, so RoomInfo must already be set by Init.
            RoomInfo.m_heroes[slot].clear();
            return;
        }

        // Fills the slot with the actor data for the hero index and the room's per-seat info, then
        // refreshes the invite button.
        CharItemArr[slot].Init(slot, CamPlayer, ActorManager.GetDataFromIndex(heroIdx), roomHero);
        SetInviteBtn();
    }

    public void RemoveHero(int slot)
    {
        if (GameUtility.OutOfRange(slot, CharItemArr))
            return;

        // A slot is emptied by initializing it with null data.
        CharItemArr[slot].Init(slot, CamPlayer, null, null);
        SetInviteBtn();
    }

    public void RemoveAvatar()
    {
        for (int i = 0; i < CharItemArr.Length; ++i)
        {
            if (GameUtility.OutOfRange(i, CharItemArr))
                continue;

            // Only the player's own slot is emptied.
            if(CharItemArr[i].IsMe)
                CharItemArr[i].Init(i, CamPlayer, null, null);
        }
    }

    public void SetEnterPointInfo()
    {
        int point = Singleton<VData>.Instance.PvP.PvPEnterPoint;
        int need = Singleton<VData>.Instance.PvP.MaxPvPEnterPoint;
        // -1 marks a missing table row, which keeps the pay option hidden.
        int needPoint = -1;
        Table_PVP_INFO pvpInfo = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME);
        if (pvpInfo != null)
        {
            needPoint = pvpInfo.play_Need_Point;
            if (LblReadyPay)
            {
                LblReadyPay.text = string.Format("X {0}", pvpInfo.free_Cash_Cost);
            }
        }
        if (LblEnterPoint)
        {
            LblEnterPoint.text = string.Format("{0} / {1}", point, need);
        }

        // Payment is needed only when the table row exists and points fall short; e.g. 2 points
        // against a need of 5 shows the price.
        SetEnterBtn(needPoint >= 0 && point < needPoint);
    }

    void SetEnterBtn(bool isNeedPrice)
    {
        if (GoReadyPay) GoReadyPay.SetActive(isNeedPrice);
        if (LblReadyBtn)
        {
            // With the price shown, the label moves 50 to the left and narrows from 222 to 122.
            LblReadyBtn.transform.localPosition = !isNeedPrice ? Vector3.zero : Vector3.left * 50f;
            LblReadyBtn.width = !isNeedPrice ? 222 : 122;
        }
    }

    // 채팅 말풍선
    public void ShowChatBubble(ChatManager.ChatMsgInfo charInfo)
    {
        for (int i = 0; i < CharItemArr.Length; i++)
        {
            // Slots are matched by user name against the sender's hero name; every slot with that
            // name gets the bubble.
            if (CharItemArr[i] != null && CharItemArr[i].UserName == charInfo.Hero.m_name)
            {
                CharItemArr[i].ShowChatBubble(charInfo);
            }
        }
    }

    public void NotiChatNewActive()
    {
        GoChatNewIcon.SetActive(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab());
    }

    public void OnClickPvPRoomCheckBox()
    {
        // Sends the current open flag to the server; the click itself does not change the
        // checkmark, which changes only through SetOpenRoomFlag.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomSecretChange(
            Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.ReliableSend,
            IsOpenRoom);
    }

    public void SetOpenRoomFlag(bool isOpen)
    {
        // Toggles only on a mismatch: if the room reads open and isOpen is false, the checkmark is
        // shown, so IsOpenRoom then equals isOpen.
        if(IsOpenRoom != isOpen)
        {
            SprOpenRoomChk.gameObject.SetActive( IsOpenRoom );
        }
    }


    /*  기타                */
    public void SetMemberReadyState()
    {
        // Slots refresh first so the toggle and the push check below read current ready states.
        for (int i = 0; i < CharItemArr.Length; ++i)
        {
            if (CharItemArr[i] != null)
                CharItemArr[i].SetReadyState();
        }

        // 준비 상태 버튼 갱신
        SetReadyToggle();

        CheckPushReady();
    }

    public void SetReadyToggle()
    {
        // Stays None if no slot belongs to the player, which counts as not ready.
        PvPRoomCharReady myState = PvPRoomCharReady.None;
        for (int i = 0; i < CharItemArr.Length; ++i)
        {
            if (CharItemArr[i] == null)
                continue;

            if (CharItemArr[i].IsMe)
            {
                myState = CharItemArr[i].ReadyState;
                break;
            }
        }

        // 토글 연산이라. 상태가 같은거라면 할필요가 없음.
        if (IsReady && myState == PvPRoomCharReady.Ready)
            return;
        // Together with the check above, IsReady flips only when it disagrees with the player's
        // slot. For example, IsReady false with the slot Ready sets it true, hides the left and
        // ready buttons and shows cancel.
        if (!IsReady && myState != PvPRoomCharReady.Ready)
            return;

        IsReady = !IsReady;

        if (GoLeftBtns)
        {
            GoLeftBtns.SetActive(!IsReady);
        }
        if (GoReadyBtn)
        {
            GoReadyBtn.SetActive(!IsReady);
        }
        if (GoCancelReadyBtn)
        {
            GoCancelReadyBtn.SetActive(IsReady);
        }
    }

    void SetInviteBtn()
    {
        if (GoInviteBtn)
        {
            // Invite stays visible until three valid ally heroes are present.
            GoInviteBtn.SetActive( !IsFullMember() );
        }
    }

    public void OnClickChat()
    {
        UIStateManager.SendEventMessage("OpenChattingPanel", new object[] { ChatAppear.PvPRoom });
    }

    private void RunPushReadyTimmer()
    {
        if(PushAlert == null)
            return;

        // The countdown uses the alert's own start time and wait length. The popup closes when
        // time is up or the one-not-ready situation no longer holds.
        float time = Time.realtimeSinceStartup - PushAlert.InitTime;
        PushAlert.RemainSec = PushAlert.WAIT_TIME_NOT_READY_MEMBER - time;
        if (PushAlert.RemainSec <= 0f || !IsNotReadyAlone())
        {
            ClosePushReadyPopup();
        }
        else
        {
            try { PushAlert.AlertPopup.BasicPopup.LabelText.text = GetPushReadyPopupMsg(); }
            catch { }
        }
    }

    public void ClosePushReadyPopup()
    {
        // With no AlertPopup nothing is done and PushAlert stays set; otherwise RemainSec is
        // zeroed, the OK callback detached and the field cleared.
        if(PushAlert != null && PushAlert.AlertPopup != null)
        {
            PushAlert.RemainSec = 0f;
            PushAlert.AlertPopup.Parameter.RemoveCallbackOk();
            PushAlert.SelfRemove(false);
            PushAlert = null;
        }
    }

    public void CheckPushReady()
    {
        // If the player is the one not ready, a yes/no popup offers readying or leaving the room.
        // Otherwise an OK popup offers readying and names the waiting member. When the condition
        // fails, any open alert is closed.
        if (IsNotReadyAlone())
        {
            BasicPopupParam msgBox = null;
            Method.FunctionVoid okCallback;
            Method.FunctionVoid cancelCallback;
            if (ImNotReady())
            {
                okCallback = CallbackReady;
                cancelCallback = CallbackOutRoom;
                msgBox = new BasicPopupParam(GetPushReadyPopupMsg(),
                                                AlertPopupScript.BUTTONTYPE.YESORNO, 
                                                okCallback, 
                                                cancelCallback, 
                                                TableHelper.GetText(66095), 
                                                TableHelper.GetText(66037),
                                                string.Empty, false, false);
                UIStateManager.SendEventMessage("OpenRoomPushReadyPopup", new object[] { msgBox });
            }
            else
            {
                // Stored before the message is built, because GetPushReadyPopupMsg reads it.
                WaitMemberName = GetNotReadyMemberName();
                okCallback = CallbackReady;
                msgBox = new BasicPopupParam(GetPushReadyPopupMsg(),
                                                AlertPopupScript.BUTTONTYPE.OK, 
                                                okCallback, null, 
                                                TableHelper.GetText(66071), // 준비 완료
                                                string.Empty, 
                                                string.Empty, false, false);
                UIStateManager.SendEventMessage("OpenRoomPushReadyPopup", new object[] { msgBox });
            }
        }
        else if(PushAlert != null)
        {
            ClosePushReadyPopup();
        }
    }

    void CallbackReady()
    {
        // PushAlert must be set when this fires; it is marked as answered before the ready event
        // is forwarded.
        PushAlert.IsClickBtn = true;
        UIStateManager.SendEventMessage("OnClickPvPRoomReady", new object[] { });
    }

    void CallbackOutRoom()
    {
        PushAlert.IsClickBtn = true;

        UIStateManager.SendEventMessage("OutPvPRoom", new object[] { true });
    }


    public bool IsNotReadyAlone()
    {
        if (CharItemArr.Any(m => m == null) ||      // 지워지고 있는 중.
            !IsAllComeback() ||                     // 귀환자가 한명이라도 있다.
            !IsFullMember())                        // 풀멤버가 아니면
        {
            return false;
        }

        // All slots are non-null by this point, so the counts can read ReadyState; e.g. Ready,
        // Ready, None gives true, while Ready, None, None gives false.
        bool isOneNotReady = CharItemArr.Count(m => (m.ReadyState == PvPRoomCharReady.None)) == 1;
        bool isTwoReady = CharItemArr.Count(m => (m.ReadyState == PvPRoomCharReady.Ready)) == 2;
        return isOneNotReady ? isTwoReady : false;
    }
    bool IsAllComeback()
    {
        if (Singleton<VData>.Instance.PvP.AllyHeroes == null)
            return false;
        // False if there is no ally data or any slot is in the Comeback state.
        return !CharItemArr.Any(m => (m.ReadyState == PvPRoomCharReady.Comeback));
    }
    bool IsFullMember()
    {
        if (Singleton<VData>.Instance.PvP.AllyHeroes == null)
            return false;
        // A valid seat needs a hero index and an account index above zero, and exactly three valid
        // seats count as full.
        return 3 == Singleton<VData>.Instance.PvP.AllyHeroes.Count(m => (m != null && m.m_index > 0 && m.m_accountIndex > 0));
    }
    bool ImNotReady()
    {
        // Finds the player's hero in AllyHeroes and reads the slot at the same index, so the two
        // arrays must line up by seat; returns false if the player is not found.
        QuavaRen.CBattleHeroInfo[] heroArr = Singleton<VData>.Instance.PvP.AllyHeroes;
        for (int i = 0; i < heroArr.Length; ++i)
        {
            if (heroArr[i] == null)
                continue;

            if (heroArr[i].m_index == Singleton<VData>.Instance.Player.index)
            {
                return CharItemArr[i].ReadyState == PvPRoomCharReady.None;
            }
        }
        return false;
    }

    string GetNotReadyMemberName()
    {
        for(int i = 0; i < CharItemArr.Length; ++i)
        {
            if (CharItemArr[i] == null)
                continue;

            // Returns the first not-ready slot's name, or an empty string if every slot is ready.
            if (CharItemArr[i].ReadyState == PvPRoomCharReady.None)
                return CharItemArr[i].UserName;
        }
        return string.Empty;
    }

    string GetPushReadyPopupMsg()
    {
        // With no alert open the countdown reads 0; otherwise it is rounded up, e.g. 4.2 shows as
        // 5.
        float remainSec = PushAlert == null ? 0f : PushAlert.RemainSec;
        string secMsg = string.Format(TableHelper.GetText(66094),            // {0}초 후에 방에서 나갑니다.
                                        Mathf.CeilToInt(remainSec));

        string msg = string.Empty;
        // Uses the player's own not-ready text, or the waiting member's name, depending on whether
        // the player is the one not ready.
        if(ImNotReady())
        {
            // 준비가 되지 않았습니다. / {0}초 후에 방에서 나갑니다.
            msg = string.Format("{0}\n{1}",
                                TableHelper.GetText(66093),          // 준비가 되지 않았습니다.
                                secMsg);    
        }
        else
        {
            // [{0}]님이 준비하지 않았습니다. / {0}초 후에 방에서 나갑니다.
            string meberState = string.Format(TableHelper.GetText(66096), WaitMemberName);
            msg = string.Format("{0}\n{1}",
                                meberState,
                                secMsg);
        }
        return msg;
    }
}
