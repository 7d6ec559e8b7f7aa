/*
 * Runs the PvP result screen. On entry it loads the result panel under the first NGUI panel, opens
 * a cash-bonus reward popup when the bonus is positive, plays a victory or defeat effect and
 * starts a countdown on the panel. Button events lead to the lobby, a paid winning-streak keep, a
 * rematch request or a new auto-match. The request buttons are ignored while VData's IsReqPvPInOut
 * flag is set; the request senders set that flag, and the matching-start and play-again responses
 * reset it. Server responses and notices then open, replace or close the matching and retry alerts
 * kept in fields.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class PvPUI_Result : UIState_Base
{
    /// <summary>
    /// Result data comes from parameter 0. When it is null, no cash bonus is given and the defeat
    /// effect is shown.
    /// </summary>
    private CPvpResultPlayer ResultInfo;

    /// <summary>
    /// These alerts are kept so OnExit can make them closable and later notices can close them.
    /// RetryPopup is replaced on each sent or received rematch request.
    /// </summary>
    private PvPResultAlertState MatchingPopup;
    private PvPResultAlertState RetryPopup;

	private GameObject StateObj;			// 상태 리소스
	private GameObject ResultEff;
	private PvPResultPanel PanelMng;

    // 남은 시간 타이머
    private float WaitTime = 300f;      // 대기시간
    private float InitTime;
    /// <summary>
    /// Recomputed every frame in OnUpdate; the 300 only applies before OnEnter copies WaitTime into
    /// it.
    /// </summary>
    private float RemainTime = 300f;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

        // Parameter 1 is read as an int and becomes the countdown length in seconds, replacing the
        // 300 default.
        this.WaitTime = this.GetParam<int>(1);
	}

	public override void OnEnter()
	{
		base.OnEnter();

        // StateObj is null on the first entry and again after OnExit destroys it, so every entry
        // that follows an exit loads a fresh panel.
        if (this.StateObj == null)
        {
            this.StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/PvPResultPanel", false, true);
            GameUtility.SetInstancingObject(this.StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
            this.PanelMng = this.StateObj.GetComponent<PvPResultPanel>();
        }

        this.ResultInfo = this.GetParam<CPvpResultPlayer>(0);

        // 승리 보상 캐시 팝업 띄우기
        int cashBonus = this.ResultInfo != null ? this.ResultInfo.m_cash_bonus : 0;
        this.OpenWinningBonusCashRewardEffect(cashBonus);

        // A null result counts as a loss; only m_win == 1 selects the victory effect.
        this.OpenResultEffect(this.ResultInfo != null && this.ResultInfo.m_win == 1);
        // The countdown starts here, and OnUpdate measures elapsed real time against this moment.
        this.InitTime = Time.realtimeSinceStartup;
        this.RemainTime = this.WaitTime;

        // The panel is initialised last and may receive null result data.
        this.PanelMng.Init(this.ResultInfo);
	}

    private void OpenResultEffect(bool isWin)
    {
        string resultEffPath = isWin ? "UI/Scene/FX_UI_victory" : "UI/Scene/FX_UI_lose";
        this.ResultEff = ResManager.LoadAndInstantiate("Effect", resultEffPath, false, true);
        // If the effect fails to load, ResultEff stays null, placement is skipped and OnExit has
        // nothing to destroy.
        if (this.ResultEff == null) return;

        // Parents the effect under the panel and copies its layer, so this must run after OnEnter
        // has loaded StateObj.
        GameUtility.SetInstancingObject(this.ResultEff, this.StateObj.transform, false);
        GameUtility.SetLayer(this.ResultEff, this.StateObj.layer);
        // The victory and defeat effects sit at different heights in panel-local space.
        float posY = isWin ? 205f : 256f;
        this.ResultEff.transform.localPosition = new Vector3(334.7f, posY, 0);

        // NGUI <--> 3D Particle
        var particles = this.ResultEff.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particles.Length; ++i)
        {
            if (particles[i] == null)
                continue;

            // Child particle systems whose names contain LINE or STARBACK, in any letter case, are
            // switched off; the others keep playing.
            if (particles[i].gameObject.name.ToUpper().Contains("LINE") ||
                particles[i].gameObject.name.ToUpper().Contains("STARBACK"))
            {
                particles[i].gameObject.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Builds a one-item CASH reward list for the bonus amount and opens the shared reward-effect
    /// popup with a table title. A bonus of zero or less shows nothing.
    /// </summary>
    private void OpenWinningBonusCashRewardEffect(int cashBonus)
    {
        if (cashBonus <= 0)
            return;

        var vReward = new CRewardList();
        var reward = new CRewardData();
        reward.m_reward_Type = eREWARD_TYPE.CASH;
        reward.m_reward_Count = cashBonus;
        vReward.m_lstReward = new System.Collections.Generic.List<CRewardData>() { reward };
        var param = new CommonRewardEffectData()
        {
            TitleStr = TableHelper.GetText(66130),
            RewardInfo = vReward,
        };
        this.AddPopup(typeof(CommonRewardEffectState), param);
    }

	public override void OnExit()
	{
        // The kept alerts are marked closable before base.OnExit runs its teardown.
        if (this.MatchingPopup != null) this.MatchingPopup.SetPossibleClose(true);
        if (this.RetryPopup != null) this.RetryPopup.SetPossibleClose(true);

		base.OnExit();
		
		if (this.ResultEff != null)
		{
			// The effect and the panel are destroyed and nulled so the next OnEnter reloads them.
			ResManager.Destroy(this.ResultEff);
			this.ResultEff = null;
		}
		
		if (this.StateObj != null)
		{
			ResManager.Destroy(this.StateObj);
			this.StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();
		if (this.StateObj != null) this.StateObj.SetActive(true);
	}
	
	public override void OnInactive()
	{
		base.OnInactive();
		if (this.StateObj != null) this.StateObj.SetActive(false);
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();

		if (this.PanelMng == null) return; // 네트워크 환경이 불량할 때, 상황에 따른 임시처리
		
		// The countdown runs only while the panel's countdown label exists and is active.
		if (this.PanelMng.LblCountDown == null || this.PanelMng.LblCountDown.gameObject.activeSelf == false)
			return;

		// This check comes before the recompute, so the label hides on the frame after time runs
		// out.
		if (this.RemainTime <= 0)
		{
			this.PanelMng.LblCountDown.gameObject.SetActive(false);
			return;
		}
		
		this.RemainTime = this.WaitTime - (Time.realtimeSinceStartup - this.InitTime);
		
		// Example: WaitTime 300 and 61.2 s elapsed give RemainTime 238.8, ceil 239, shown as "3 :
		// 59".
		int remainSec = Mathf.CeilToInt(this.RemainTime);
		this.PanelMng.LblCountDown.text = string.Format("{0} : {1}", (remainSec / 60).ToString(), (remainSec % 60).ToString("D2"));
	}

	protected override void OnNothingPopupToClose()
	{
		// Back input with no popup open plays sound 141 and returns to the lobby that fits the
		// current mode.
		base.OnNothingPopupToClose();
		
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1f);
        this.GoLobby();
	}

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        var msgEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "RemoveThatState":
				this.Popup.RemoveAllPopup();
                this.RemovePopup(true);
				break;

            case "NOTI_PvP_Tickets":
                if (this.PanelMng != null) this.PanelMng.SetEnterPointLabel();
                break;
            case "OnClickKeepWinningStreak":
                // While a PvP in/out request is pending, these button clicks return early, so a
                // second request is not sent.
                if(Singleton<VData>.Instance.PvP.IsReqPvPInOut) return;
                this.OnClickKeepWinningStreak();
                break;
            case "OnClickGoOutPvPResult":
                if(Singleton<VData>.Instance.PvP.IsReqPvPInOut) return;
                this.GoLobby();
                break;
            case "OnClickRetryPvPMatch":
                if(Singleton<VData>.Instance.PvP.IsReqPvPInOut) return;
                // With enough entry points the request goes out at once. Otherwise IsPvPEnterPoint
                // shows a priced prompt, and confirming it runs the callback, which checks gems
                // before sending.
                if (this.IsPvPEnterPoint(this.CallbackRetryByRuby))
                    this.RequestRetry();
                break;
            case "OnClickAutoMatching":
                if(Singleton<VData>.Instance.PvP.IsReqPvPInOut) return;
                if (this.IsPvPEnterPoint(this.CallbackMatchingByRuby))
                    this.RequestAutoMatching();
                break;
            case "OpenPvPResultInfo":
                if ( this.ResultInfo != null)
                    this.AddPopup(typeof(PvPResultInfoState), this.ResultInfo.m_win == 1);
                break;

            case "OpenAlertPopup":
                this.CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), msgEx.InParams);
                break;
			
			case "OpenShop":
				this.AddSinglePopup(typeof(ShopPanelState), msgEx.InParams);
				UIStateManager.SendEventMessage("OpenCustomTopBar");
				break;

            default:
                // Every other message, including server responses, goes on to OnResEvent.
                this.OnResEvent(msgEx);
                break;
        }
    }

    private void OnResEvent(EventMessageEx msgEx)
    {
        switch (msgEx.Msg)
        {
            case "RES_PvP_HeroInfo":
                {
                    // The hero info response moves the game state on to PvPState_Ready.
                    MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(PvPState_Ready));
                }
                break;

            case "RES_PvP_KeepWinningStreak":
                {
                    // Dims the keep-winning button once the streak-keep response arrives.
                    this.PanelMng.SetEnableKeepWinningBtnDim(true);
                }
                break;

            case "RES_PvP1_MatchingResult":
                {
                    this.RES_PvP1_MatchingResult(msgEx);
                }
                break;

            case "RES_PvP1_MatchingStart":
                {
                    // Replaces any open AlertPopupState with the matching alert and keeps it so
                    // the matching result can later remove its OK callback. The in/out flag is
                    // reset so the buttons work again.
                    this.MatchingPopup =
                        this.CloseAddPopup(typeof(AlertPopupState), typeof(PvPResultAlertState), PvPResultAlertMode.Matching) as PvPResultAlertState;
                    Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
                }
                break;

            case "RES_PvP1_PlayAgainRequest":
                {
                    var result = msgEx.GetInParam<QuavaRen.PvP1_PlayAgainRequestResult>(0);
                    // Only a successful request opens the sender-side retry alert; the flag is
                    // reset in either case.
                    if (result == PvP1_PlayAgainRequestResult.SUCCEEDED)
                    {
                        this.RetryPopup =
                            this.CloseAddPopup(typeof(AlertPopupState), typeof(PvPResultAlertState), PvPResultAlertMode.SendRetry_F) as PvPResultAlertState;
                    }
                    Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
                }
                break;

            case "NOTI_PvP1_PlayAgainRequest":      // 상대유저가 재대결 요청하며 나는 해당 패킷을 받았을 때
                {
                    // The opponent asked for a rematch: the received-request alert replaces any
                    // open alert and becomes RetryPopup.
                    this.RetryPopup =
                        this.CloseAddPopup(typeof(AlertPopupState), typeof(PvPResultAlertState), PvPResultAlertMode.RecvRetry_F) as PvPResultAlertState;
                }
                break;

            case "NOTI_PvP1_PlayAgainRequestCancel":      // 상대유저가 재대결 요청을 취소했을 때
                {
                    // Only an alert for a received request is closed; an alert for a request this
                    // player sent stays open.
                    if (this.RetryPopup != null && this.RetryPopup.Mode == PvPResultAlertMode.RecvRetry_F)
                    {
                        this.RetryPopup.ClosePopup();
                    }
                }
                break;

            case "NOTI_PVP1_PlayAgainResponse":     // 요청자가 결과처리 받은 후 거절 또는 수락했을 때
                {
                    bool accept = msgEx.GetInParam<bool>(0);
                    // A refusal closes the current retry alert. The same table-text alert is shown
                    // whether the answer was accept or refuse.
                    if (!accept && this.RetryPopup != null)
                    {
                        this.RetryPopup.ClosePopup();
                    }
                    UIManager.getinstance.AlertPopupState(TableHelper.GetText(66109), AlertPopupScript.BUTTONTYPE.OK, null);
                }
                break;
        }
    }

    private void GoLobby()
    {
        // Team games return to the room state; all other modes return to the lobby state.
        if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME)
            GameStateManager.SendEventMessage("GoLobby", typeof(PvPRoomState));
        else
            GameStateManager.SendEventMessage("GoLobby", typeof(PvPLobbyState));
    }
    /// <summary>
    /// Pays to keep a winning streak. The cost is read back from the panel's price label, so
    /// non-numeric text or a cost of zero or less stops here. Too few gems opens the lack-of-cash
    /// popup instead of sending.
    /// </summary>
    private void OnClickKeepWinningStreak()
    {
        var info = Singleton<VData>.Instance.PvP.ModeData;
        if (info == null)
            return;

        int keepCost = 0;
        try
        {
            keepCost = int.Parse(this.PanelMng.LblPrice.text);
        }

        catch { return; }
        if (keepCost <= 0)
            return;

        if (Singleton<VData>.Instance.UserData.gem < keepCost)
        {
            UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
            return;
        }

        // Individual and team modes map to their play types; any other mode is sent as FRIENDLY.
        PvpPlayType playType = PvpPlayType.FRIENDLY;
        switch (Singleton<VData>.Instance.PvP.Mode)
        {
            case ePVP_MODE_TYPE.INDIVIDUAL_GAME:
                playType = PvpPlayType.PVP_1ON1;
                break;
            case ePVP_MODE_TYPE.TEAM_GAME:
                playType = PvpPlayType.PVP_3ON3;
                break;
        }

		// The flag is set before sending so further clicks are ignored while the request is out.
		Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP_KeepWinningStreak(HostID.HostID_Server,
            RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, playType);
    }

    /// <summary>
    /// Runs after the player confirms paying for entry, and sends the rematch only if gems cover
    /// free_Cash_Cost.
    /// </summary>
    private void CallbackRetryByRuby()
    {
        if (this.IsFreeCashCost())
            this.RequestRetry();
    }

    private void CallbackMatchingByRuby()
    {
        if (this.IsFreeCashCost())
            this.RequestAutoMatching();
    }

    /// <summary>
    /// Both request senders set the in/out flag; the matching-start and play-again responses in
    /// OnResEvent reset it.
    /// </summary>
    private void RequestRetry()
    {
		Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainRequest(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    private void RequestAutoMatching()
    {
		Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
        // The mode enum is sent as its integer value.
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_Matching(HostID.HostID_Server,
            RmiContext.ReliableSend, (int)Singleton<VData>.Instance.PvP.Mode);
    }

    /// <summary>
    /// Returns true when entry points meet the mode's play_Need_Point. Otherwise it shows a yes/no
    /// prompt priced at free_Cash_Cost, runs callback on confirm and returns false. It also returns
    /// false when there is no mode data.
    /// </summary>
    private bool IsPvPEnterPoint(Method.FunctionVoid callback)
    {
        var info = Singleton<VData>.Instance.PvP.ModeData;
        if (info == null)
            return false;

        if (Singleton<VData>.Instance.PvP.PvPEnterPoint < info.play_Need_Point)
        {
            string msg = string.Format("{0}\n{1}",  TableHelper.GetText(66062), TableHelper.GetText(66110));
            UIManager.getinstance.AlertPopupStateWithPrice(msg, eREWARD_TYPE.CASH, info.free_Cash_Cost,
                AlertPopupScript.BUTTONTYPE.YESORNO, callback, TableHelper.GetText(66111), TableHelper.GetText(50292));
            return false;
        }

        return true;
    }

    /// <summary>
    /// Compares gems with free_Cash_Cost and opens the lack-of-cash popup when short; missing mode
    /// data also returns false.
    /// </summary>
    private bool IsFreeCashCost()
    {
        var info = Singleton<VData>.Instance.PvP.ModeData;
        if (info == null)
            return false;

        if (Singleton<VData>.Instance.UserData.gem < info.free_Cash_Cost)
        {
            UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
            return false;
        }

        return true;
    }

    private void RES_PvP1_MatchingResult(EventMessageEx msgEx)
    {
        // Removes the matching alert's OK callback; the empty catch covers a missing popup or
        // parameter.
        try { this.MatchingPopup.AlertPopup.Parameter.RemoveCallbackOk(); }
        catch { }

        var result = msgEx.GetInParam<PvP1_MatchingResult>(0);

        if (result == PvP1_MatchingResult.SUCCEEDED)
        {
            // On success, parameter 2 carries the PvP server address. It is stored in ServerData
            // before the request to move to the PvP server.
            var serverPort = msgEx.GetInParam<Nettention.Proud.NamedAddrPort>(2);
            Singleton<VData>.Instance.ServerData.SetAt(eServerType.PvP, serverPort.addr, serverPort.port);
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_Move_Server(
                HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, ServerMode.ServerMode_PvP);
        }
        
        else if (result == PvP1_MatchingResult.NOT_FOUND_HERO || result == PvP1_MatchingResult.TIME_OVER)
        {
            // Hero-not-found and timeout share one alert text; every other result goes to the
            // network exception handler.
            string msg = TableHelper.GetText(66032);
            UIManager.getinstance.AlertPopupState(msg, AlertPopupScript.BUTTONTYPE.OK, null);
        }
        
        else
        {
            MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
        }
    }
}
