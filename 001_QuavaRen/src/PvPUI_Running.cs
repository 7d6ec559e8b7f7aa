/*
 * Drives the in-battle PvP UI on top of the dungeon running UI. Server notices feed the
 * scoreboard's start countdown, battle clock and team scores, remove players who left, and open
 * popups for death, the match result and rematch requests. In team mode a death opens a revive
 * popup, and OnUpdate checks its remaining time every frame: it closes the popup at zero and
 * otherwise refreshes its text. Back input and the pause button both ask whether to quit the
 * application.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class PvPUI_Running : DungeonUI_Running
{
	/// <summary>
	/// These popups are kept so OnExit can make them closable and later events can close or update
	/// them.
	/// </summary>
	private PvPRevivePopupState RevivePopup;
    private PvPResultAlertState ResultPopup;
    private PvPResultAlertState RetryPopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
	}
	
	protected override void OnNothingPopupToClose()
	{
		base.OnNothingPopupToClose();
		
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(141, 1f);
        // Confirming this alert quits the application.
        UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
	}
	
	public override void OnExit()
	{
        // Every kept popup is made closable before the defeat and basic popups are closed and all
        // popups are removed.
        if (this.RevivePopup != null) this.RevivePopup.SetPossibleClose(true);
        if (this.ResultPopup != null) this.ResultPopup.SetPossibleClose(true);
        if (this.RetryPopup != null) this.RetryPopup.SetPossibleClose(true);
        OnCloseDefeatPopup();
		
		OnCloseBasicPopup();
        RemoveAllPopup();
	}

    public override void OnUpdate()
    {
        base.OnUpdate();
        
		if (this.RevivePopup == null)
			return;
		
		// The revive popup is removed once its countdown reaches zero; until then its label text
		// is rebuilt every frame.
		if (this.RevivePopup.RemainSec <= 0)
		{
            this.RevivePopup.SetPossibleClose(true);
			this.RemovePopup(typeof(PvPRevivePopupState), false);
		}
		else if (this.RevivePopup.AlertPopup != null)
		{
			UILabel lblText = this.RevivePopup.AlertPopup.BasicPopup.LabelText;
			lblText.text = this.RevivePopup.GetRevivePopupMsg();
		}
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        
        EventMessageEx msgEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "OnClickPauseButton":
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(99907), AlertPopupScript.BUTTONTYPE.YESORNO, ApplicationManager.Quit);
                break;
                
            case "RES_PvP_ReviveAvatar":
                // A successful revive closes the revive popup if one is open.
                if (this.RevivePopup != null)
                    this.RemovePopup(typeof(PvPRevivePopupState), false);
                break;

            case "RES_PvP1_PlayAgainRequest":
                {
                    var result = msgEx.GetInParam<PvP1_PlayAgainRequestResult>(0);
                    if (result == PvP1_PlayAgainRequestResult.SUCCEEDED)
                    {
                        // Opens the sender-side retry alert, then sets ResultPopup's OK callback
                        // so it sends the rematch request again.
                        this.RetryPopup = this.AddPopup(typeof(PvPResultAlertState), PvPResultAlertMode.SendRetry_F) as PvPResultAlertState;
                        this.InitResultPopupCallback();
                    }
                }
                break;

            case "NOTI_PvP1_PlayAgainRequest":
                {
                    this.RetryPopup = this.AddPopup(typeof(PvPResultAlertState), PvPResultAlertMode.RecvRetry_F) as PvPResultAlertState;
                }
                break;

            case "NOTI_PvP1_PlayAgainRequestCancel":      // 상대유저가 재대결 요청을 취소했을 때
                {
                    // Closes the alert only when it is for a received request.
                    if (this.RetryPopup != null && this.RetryPopup.Mode == PvPResultAlertMode.RecvRetry_F)
                    {
                        this.RetryPopup.ClosePopup();
                    }
                }
                break;
                
            case "NOTI_PVP1_PlayAgainResponse":     // 요청자가 결과처리 받은 후 거절 또는 수락했을 때
                {
                    bool accept = msgEx.GetInParam<bool>(0);
                    // Closes the retry alert on refusal; an alert with the same table text appears
                    // in either case.
                    if (!accept && this.RetryPopup != null)
                    {
                        this.RetryPopup.ClosePopup();
                    }
                    UIManager.getinstance.AlertPopupState(TableHelper.GetText(66109), AlertPopupScript.BUTTONTYPE.OK, null);
                }
                break;

            case "NOTI_PvPStartSync":
                this.NOTI_PvPStartSync(msgEx);
                break;

            case "NOTI_PlayTimeSync":
                this.NOTI_PlayTimeSync(msgEx);
                break;
                
            case "NOTI_PvP3_BattlePoint":
                this.NOTI_PvP3_BattlePoint();
                break;

            case "NOTI_PvP_Dead":
                this.NOTI_PvP_Dead(msgEx);
                break;

            case "NOTI_PvP_OutHero":
				this.NOTI_OutHero(msgEx);
                break;
				
	        case "NOTI_PvP1_RewardResult_F":
				this.NOTI_PvP1_RewardResult_F(msgEx);
				break;
		}
	}

    protected void NOTI_PvPStartSync(EventMessageEx msg)
    {
        int remainSec = msg.GetInParam<int>(0);
        if (remainSec >= 0)   // 0 초도 카운트에 들어감
        {
			// Any count of zero or more marks the scoreboard ready, so its clock can show numbers.
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetReadyToFight();
			UIManager.getinstance.ShowCountEffect(remainSec);
			// At zero the battle clock is set from playtime * 0.01, rounded up to whole minutes;
			// e.g. playtime 250 gives 2.5, ceil 3, so 180 seconds.
			if(remainSec == 0)
			{
				Table_PVP_INFO pvpInfo = Singleton<VData>.Instance.PvP.ModeData;
				if(pvpInfo != null){
					int min = Mathf.CeilToInt(pvpInfo.playtime * 0.01f);
					bool isTeamMatch = pvpInfo.pvp_Mode_Type == ePVP_MODE_TYPE.TEAM_GAME;
					MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime(min * 60, isTeamMatch);
				}
			}
        }
    }

    private void NOTI_PlayTimeSync(EventMessageEx msgEx)
    {
        // The remaining time sent by the server replaces the local countdown; the uint is cast to
        // int.
        uint remainSec = msgEx.GetInParam<uint>(0);
        bool isTeamMatch = (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME);
        MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetRemainBattleTime((int)remainSec, isTeamMatch);
    }
	
	private void NOTI_PvP_Dead(EventMessageEx msgEx)
	{
        // Revive popups appear in team mode only; parameter 0 is the revive time in milliseconds.
        if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME)
        {
                // An existing revive popup is first made closable so CloseAddPopup can replace it.
                if (this.RevivePopup != null) 
                    this.RevivePopup.SetPossibleClose(true);
                
                long reviveTimeInMilSec = msgEx.GetInParam<long>(0);
                this.RevivePopup = this.CloseAddPopup(typeof(PvPRevivePopupState), typeof(PvPRevivePopupState), reviveTimeInMilSec) as PvPRevivePopupState;
        }
	}

    private void NOTI_PvP3_BattlePoint()
    {
		// Scores come from VData, and the scoreboard setters ignore them outside team mode.
		if (MonoSingleton<GameUIManger>.Instance == null)
			return;
		
		if (MonoSingleton<GameUIManger>.Instance.ScoreBoard != null)
		{
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetAllyScore(Singleton<VData>.Instance.PvP.GetAllyScore());
			MonoSingleton<GameUIManger>.Instance.ScoreBoard.SetEnemyScore(Singleton<VData>.Instance.PvP.GetEnemyScore());
		}
    }
	
	protected void NOTI_OutHero(EventMessageEx msg)
	{
		long userIndex = msg.GetInParam<long>(0);
        // Removes the departed player's info, keyed by the user index as a string, but only while
        // the UI manager is valid.
        if (MonoSingleton<GameUIManger>.IsValid())
    		MonoSingleton<GameUIManger>.Instance.RemovePvPPlayerInfo(userIndex.ToString());
	}
	
	private void NOTI_PvP1_RewardResult_F(EventMessageEx msgEx)
	{
		// The result alert gets the win flag and ranking points from parameters 0 and 1.
		bool isWin = msgEx.GetInParam<bool>(0);
		int rankingPnt = msgEx.GetInParam<int>(1);
		this.ResultPopup = this.AddPopup(typeof(PvPResultAlertState), PvPResultAlertMode.Result, isWin, rankingPnt) as PvPResultAlertState;
	}

    private void InitResultPopupCallback()
    {
        try
        {
            // The empty catch covers a null ResultPopup or alert parameter.
            this.ResultPopup.AlertPopup.Parameter.CallbackOk = this.RequestRetry;
        }
        catch { }
    }

    private void RequestRetry()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP1_PlayAgainRequest(HostID.HostID_Server, RmiContext.ReliableSend);
    }
}
