/*
 * Runs one PvP alert popup whose behaviour depends on Mode. The modes are the end-of-match result
 * with a retry offer and a countdown to leaving, a sent retry that waits for the opponent, a
 * received retry to accept or reject, and the matching wait with a cancel button. SetParams reads
 * the mode, the win flag and an optional wait time, and OnEnter builds the panel and fills it for
 * the mode. OnUpdate counts down or up and rewrites the message every frame, and the button
 * callbacks and server replies send the matching play-again, cancel or leave-room requests.
 */
using System;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;

public class PvPResultAlertState : AlertPopupState
{
    /// <summary>
    /// The result wait defaults to 300 seconds. A third parameter overrides it, and InitPopup
    /// replaces it with 0 for both retry modes and 30 for matching.
    /// </summary>
    const float WAIT_TIME_RESULT = 5 * 60f;
    const float WAIT_TIME_MATCHING = 30f;

    private float WaitSec = WAIT_TIME_RESULT;
    private float ProgressSec = WAIT_TIME_RESULT;
    float InitTime;

    public PvPResultAlertMode Mode = PvPResultAlertMode.None;

    bool IsWin;

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Parameter 0, the mode, is required; the win flag and wait time are read only if they are
        // present.
        this.Mode = this.GetParam<PvPResultAlertMode>(0);

        if (this.HasParam(1))
            this.IsWin = this.GetParam<bool>(1);
        if (this.HasParam(2))
        {
            this.WaitSec = this.GetParam<int>(2);
            this.ProgressSec = this.WaitSec;
        }

        // Closing stays blocked until a request method, a restart notice or a timeout unblocks it.
        this.SetPossibleClose(false);
    }

    public override void OnBlockClosePopup()
    {
        base.OnBlockClosePopup();

        this.ClosePopup();

        // The popup is removed first, and then each mode sends its own way out: leaving the room,
        // cancelling a sent retry, rejecting a received one, or cancelling matching.
        switch (this.Mode)
        {
            case PvPResultAlertMode.Result:
                this.GoLobby();
                break;
            case PvPResultAlertMode.SendRetry_F:
                this.CallbackCancelRetry();  // 리트라이에서 취소를 누른것과 같다
                break;
            case PvPResultAlertMode.RecvRetry_F:
                this.RejectRetry();
                break;
            case PvPResultAlertMode.Matching:
                this.CancelMatching();
                break;
        }
    }

    public void ClosePopup()
    {
        SetPossibleClose(true);
        SelfRemove(false);
    }

    public override void OnEnter()
    {
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Common/AlertPopup/AlertPopupPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

            AlertPopup = StateObj.GetComponent<AlertPopupScript>();

            //리절트 팝업은 승리팝업보다 앞에 있어야한다
            UIPanel basePanel = StateObj.GetComponent<UIPanel>();
            // The result mode lowers the panel depth by 2 and every other mode by 1.
            int orderAdd = Mode != PvPResultAlertMode.Result ? 1 : 2;
            if (basePanel != null)
                basePanel.depth -= orderAdd;
        }

        // InitPopup runs on every entry, even when the panel already exists, so the timer restarts
        // each time.
        InitPopup();
    }

    void InitPopup()
    {
        // None leaves AlertPopup.OnEnter uncalled.
        if (Mode == PvPResultAlertMode.None)
            return;

        // realtimeSinceStartup ignores the time scale, so the timers keep running while the game
        // is paused.
        InitTime = UnityEngine.Time.realtimeSinceStartup;

        AlertPopupParam param = null;

        if (Mode == PvPResultAlertMode.Result)
        {
            Table_PVP_INFO modeData = Singleton<VData>.Instance.PvP.ModeData;

            param = new BasicPopupParam(string.Empty,
                AlertPopupScript.BUTTONTYPE.YESORNO,
                RequestRetry,
                null,
                TableHelper.GetText(66036),
                TableHelper.GetText(66037),
                TableHelper.GetText(this.IsWin? 66033 : 66034),
                false, true
            );
        }
        else if (Mode == PvPResultAlertMode.SendRetry_F)
        {
            // A sent retry counts up from zero instead of down, so both values are cleared here,
            // and OnUpdate then stores the elapsed seconds.
            this.WaitSec = this.ProgressSec = 0f;


            param = new BasicPopupParam(string.Empty,
                AlertPopupScript.BUTTONTYPE.OK,
                CallbackCancelRetry,
                null,
                TableHelper.GetText(50292),
                string.Empty, string.Empty, true, true);
        }
        else if (Mode == PvPResultAlertMode.RecvRetry_F)
        {
            this.WaitSec = this.ProgressSec = 0f;
            Table_PVP_INFO pvpInfo = Singleton<VData>.Instance.PvP.ModeData;

            // If the entry points are below play_Need_Point, accepting is offered as a gem price
            // popup using free_Cash_Cost; otherwise a plain yes/no popup is shown.
            bool useCash = pvpInfo != null && Singleton<VData>.Instance.PvP.PvPEnterPoint < pvpInfo.play_Need_Point;
            if (useCash)
            {
                param = new PricePopupParam(GetPopupMsgStr(), eREWARD_TYPE.CASH, Singleton<VData>.Instance.PvP.ModeData.free_Cash_Cost,
                    AlertPopupScript.BUTTONTYPE.YESORNO,
                    AcceptRetry,
                    null,
                    TableHelper.GetText(1249),
                    TableHelper.GetText(1250),
                    string.Empty, true, true);
            }
            else
            {
                param = new BasicPopupParam(GetPopupMsgStr(),
                    AlertPopupScript.BUTTONTYPE.YESORNO,
                    AcceptRetry,
                    null,
                    TableHelper.GetText(1249),
                    TableHelper.GetText(1250),
                    string.Empty, true, true);
            }
        }
        else if (Mode == PvPResultAlertMode.Matching)
        {
            this.WaitSec = this.ProgressSec = WAIT_TIME_MATCHING;


            param = new BasicPopupParam(string.Empty,
                AlertPopupScript.BUTTONTYPE.OK,
                CancelMatching,
                null,
                TableHelper.GetText(50292),
                string.Empty, string.Empty, true, true);
        }

        this.AlertPopup.OnEnter(param);
    }

    void CallbackCancelRetry()
    {
        this.SetPossibleClose(true);
        this.RequestCancelRetry();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // A received retry has no timer, so it returns before the message refresh below.
        if (this.Mode == PvPResultAlertMode.RecvRetry_F)
        {
            return;
        }
        else if (this.Mode == PvPResultAlertMode.Result || this.Mode == PvPResultAlertMode.Matching)
        {
            // Example: with a WaitSec of 300, 12.4 seconds after InitTime, ProgressSec is 287.6
            // and the message shows 288.
            ProgressSec = WaitSec - (UnityEngine.Time.realtimeSinceStartup - InitTime);

            // A timeout removes the popup; the result's also leaves the room, for the lobby.
            if (ProgressSec <= 0)
            {
                SetPossibleClose(true);
                SelfRemove(false);
                if (Mode == PvPResultAlertMode.Result)
                    GoLobby();
            }
        }
        else if (this.Mode == PvPResultAlertMode.SendRetry_F)
        {
            // This holds the elapsed seconds since entry, which the message shows as a rising
            // count.
            this.ProgressSec = UnityEngine.Time.realtimeSinceStartup - InitTime;
        }


        // Any exception from this label chain is ignored, so a popup without that label does not
        // break the update.
        try
        {
            AlertPopup.BasicPopup.LabelText.text = GetPopupMsgStr();
        }
        catch {}
    }

    public override void OnExit()
    {
        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx mex = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OnCancleButtonClick":
                // 현재 State의 Popup이 아닌 경우는 리턴
                if (AlertPopup != null && AlertPopup != mex.GetInParam<AlertPopupScript>(0))
                {
                    return;
                }

                if (Mode == PvPResultAlertMode.RecvRetry_F)
                    RejectRetry();
                else
                {
                    GoLobby();
                }
                break;

            case "RES_PvP1_PlayAgainRequest":
                {
                    PvP1_PlayAgainRequestResult result = mex.GetInParam<PvP1_PlayAgainRequestResult>(0);
                    // On a failed play-again request, the OK button is set back to RequestRetry so
                    // the player can send it again.
                    if (result != PvP1_PlayAgainRequestResult.Success && AlertPopup != null)
                    {
                        AlertPopup.Parameter.CallbackOk = RequestRetry;
                    }
                }
                break;

            case "NOTI_PvP1_Restart":
                // A restart notice only makes the popup closable and sends no request.
                this.SetPossibleClose(true);
                break;

            case "NOTI_PvP_OutHero":
                this.NOTI_PvP_OutHero(mex);
                break;
        }
    }

    void NOTI_PvP_OutHero(EventMessageEx msgEx)
    {
        if(Mode != PvPResultAlertMode.Result)
            return;

        // In the last second of the result countdown, OnUpdate is about to leave the room anyway,
        // so the notice is ignored.
        if (ProgressSec <= 1f)
            return;

        long outedIndex = msgEx.GetInParam<long>(0);

        // If another player leaves and is not already in OutHeroIndexList, an OK alert is opened
        // that leads to GoLobby.
        if (outedIndex != Singleton<VData>.Instance.Player.index)
        {
            List<long> outedIndices = Singleton<VData>.Instance.PvP.OutHeroIndexList;
            if (outedIndices == null || outedIndices.Contains(outedIndex) == false)
            {
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(66039), AlertPopupScript.BUTTONTYPE.OK,
                    GoLobby, TableHelper.GetText(66037));
            }
        }
    }

    #region PVP_RESULT
    void GoLobby()
    {
        // Closing is unblocked first, and the leave-room request is sent only while a PvP
        // connection exists.
        SetPossibleClose(true);

        // 로비가 아니라면 방을 나간다.
        if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP != null)
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP_OutRoom(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    void RequestRetry()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainRequest(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    void RequestCancelRetry()
    {
        SetPossibleClose(true);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainRequestCancel(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    void AcceptRetry()
    {
        SetPossibleClose(true);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainResponse(HostID.HostID_Server,
            RmiContext.ReliableSend, true);
    }

    void RejectRetry()
    {
        SetPossibleClose(true);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainResponse(HostID.HostID_Server,
            RmiContext.ReliableSend, false);
    }

    void CancelMatching()
    {
        SetPossibleClose(true);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_MatchingCancel(HostID.HostID_Server,
            RmiContext.ReliableSend);
    }

    string GetPopupMsgStr()
    {
        if (Mode == PvPResultAlertMode.Result)
        {
            // Example: a ProgressSec of 4.2 shows 5, and negative values show 0.
            return string.Format("{0}\n{1}", TableHelper.GetText(66035), UnityEngine.Mathf.Max(0, UnityEngine.Mathf.CeilToInt(ProgressSec)));
        }
        else if (Mode == PvPResultAlertMode.SendRetry_F)
        {
            return string.Format("{0}\n{1}", TableHelper.GetText(66038), string.Format(TableHelper.GetText(66112), UnityEngine.Mathf.Max(0, UnityEngine.Mathf.CeilToInt(ProgressSec))));
        }
        else if (Mode == PvPResultAlertMode.RecvRetry_F)
        {
            return TableHelper.GetText(66092);
        }
        else if (Mode == PvPResultAlertMode.Matching)
        {
            // The remaining matching seconds are placed between two table texts.
            return string.Format("{0}\n{1} {2}",
                TableHelper.GetText(66031),
                UnityEngine.Mathf.CeilToInt(ProgressSec),
                TableHelper.GetText(12070)
            );
        }

        return string.Empty;
    }
    #endregion
}
