/*
 * Runs the PvP lobby as a UI sub-state. It shows the lobby panel, turns lobby button events into
 * PvP matching and room requests, and handles the server's replies. OnEnter loads the panel once,
 * OnActive and OnInactive only show or hide it, and OnExit destroys it and clears the room list.
 * Each request path checks the shared VData PvP.IsReqPvPInOut flag first and sets it before
 * sending, so repeated clicks are ignored while a request is pending. OnBlockClosePopup lets the
 * lobby close only when that flag is clear. OnEvent dispatches named replies, and any other
 * message falls through to the match and click handlers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Nettention.Proud;
using QuavaRen;

public class PvPLobbyState : UISubState_Base
{
    /// <summary>
    /// Cached in OnEnter so OnActive can resend the title; it stays empty until the first OnEnter,
    /// and OnActive skips the resend in that case.
    /// </summary>
    private string TitleStr = string.Empty;
    private GameObject 	StateObj 			= null;
    private PvPLobbyPanel PanelMng 			= null;

    /// <summary>
    /// Both flags come from SetParams and are read once, by the first ranking-list reply, which
    /// then resets them.
    /// </summary>
    private bool IsReserveRoom = false;
    private bool IsInviteRoom = false;
    /// <summary>
    /// Separates 3:3 room creation (true) from 3:3 quick entrance (false), so ReqPvPMatching takes
    /// the right path after the ticket prompt.
    /// </summary>
    public bool IsCreateRoom = false;

    public PvPLobbyState() {}

    public bool IsIndivMatching
    { get { return ( PanelMng != null && PanelMng.MatchingAlert != null ); } }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Parameter 0 is a Type, and only PvPRoomState marks a pending return to a waiting room;
        // parameter 1 is the invite flag. HasParam leaves either flag false when the parameter is
        // absent.
        IsReserveRoom = HasParam(0) && (this.GetParam<System.Type>(0) == typeof(PvPRoomState));
        IsInviteRoom = HasParam(1) && this.GetParam<bool>(1);

        // The lobby starts unclosable; OnBlockClosePopup is where closing is allowed again.
        SetPossibleClose(false);
    }

    public override void SetOpen( params object[] stateParams )
    {
        base.SetOpen( stateParams );

        // 정보 프레임 초기화
        if( PanelMng != null && PanelMng.InfoFrame != null )
        {
            PanelMng.InfoFrame.OnEnter();
        }
        else
        {
            Debug.Log( "Fail Shop Initializing!!", GameLogType.UIState );
        }
    }

    public override void OnBlockClosePopup()
    {
        base.OnBlockClosePopup();

        // With a PvP request still pending the lobby stays open, so the reply can still reach
        // OnEvent.
        if (Singleton<VData>.Instance.PvP.IsReqPvPInOut == false)
        {
            SetPossibleClose(true);
            SelfRemove(true);
        }
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The panel is instantiated only on the first entry; later entries reuse it until OnExit
        // destroys it and sets StateObj back to null.
        if( StateObj == null )
        {
            StateObj = ResManager.LoadAndInstantiate( "UI", "Town/PvP/PvPLobbyPanel", false, true );
            GameUtility.SetInstancingObject( StateObj, UIManager.getinstance.PanelNGUI1.transform, false );
            PanelMng = StateObj.GetComponent<PvPLobbyPanel>();
        }

        PanelMng.OnEnter();

        TitleStr = TableHelper.GetText( 66003 );
        UIStateManager.SendEventMessage( "SetTownModeTitleText", TitleStr );
        
        // Swaps the town menu to the PvP ticket and rank point displays; OnExit swaps back to
        // action points and gold.
        TownMainMenuHelper.OnSwitch<TownMenuPvPEnterPoint>();
		TownMainMenuHelper.OnSwitch<TownMenuRankPoint2>();
    }

    // 다른 화면에서 돌아왔을 때 타이틀과 메뉴를 다시 설정
    public override void OnActive()
    {
        base.OnActive();

        if( StateObj != null )
        {
            StateObj.SetActive( true );
        }
        
        // An empty title means OnEnter never ran, so no title message is sent.
        if( string.IsNullOrEmpty(TitleStr) == false )
        {
            UIStateManager.SendEventMessage( "SetTownModeTitleText", TitleStr );
        }

        TownMainMenuHelper.OnSwitch<TownMenuPvPEnterPoint>();
		TownMainMenuHelper.OnSwitch<TownMenuRankPoint2>();
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if( StateObj != null )
        {
            StateObj.SetActive( false );
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        if( StateObj != null )
        {
            // The room list is cleared only when a panel exists to destroy.
            Singleton<VData>.Instance.PvP.RemoveRoomList();
            ResManager.Destroy( StateObj );
            StateObj = null;
        }

        TownMainMenuHelper.OnSwitch<TownMenuActionPoint>();
		TownMainMenuHelper.OnSwitch<TownMenuGold>();
    }

    public override void OnEvent( EventMessage msg )
    {
        base.OnEvent( msg );

        // The handlers that read in-parameters use this cast form of the message.
        EventMessageEx msgEx = msg as EventMessageEx;

        switch( msg.Msg )
        {
            case "RES_PvP1_MatchingStart": RES_PvP1_MatchingStart(); break;
            case "RES_PvP1_MatchingResult": RES_PvP1_MatchingResult( msgEx ); break;
            case "RES_Move_Server_PvP": RES_Move_Server_PvP(); break;
            case "RES_PvP_HeroInfo": RES_PvP_HeroInfo(); break;
            case "RES_PvpRankingReward": RES_PvpRankingReward( msgEx ); break;
            case "RES_PvpRankingList": RES_PvpRankingList( msgEx );
                // On the first ranking list after opening for a room return, re-enters the stored
                // RoomID in team mode, then clears both flags so later ranking lists only refresh
                // the panel.
                if (IsReserveRoom)
                {
                    Singleton<VData>.Instance.PvP.IsReqPvPInOut = true; // 돌아올 때 까지
                    Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.TEAM_GAME;
                    // is_comeback is the inverse of the invite flag; no condition check.
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntrance( HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.PvP.RoomID, !IsInviteRoom, false );
                    UIStateManager.SendEventMessage( "InitReserveState_ChallengeModeSelectState" );
                    IsReserveRoom = false;
                    IsInviteRoom = false;
                }
                break;
            // Room creation and room list replies need no action here.
            case "RES_PvP3_RoomCreate": break;
            // The room info in parameter 0 goes to the coroutine, which loads the PvP map before
            // the room state opens.
            case "RES_PvP3_WaitingRoomEntrance": Owner.StartCoroutine( LoadPvPRoomMap(msgEx.GetInParam<CPvP3_WaitingRoomInfo>(0)) ); break;
            case "RES_PvP3_RoomList": break;
            // an invite accepted here closes the town's popups: the lobby goes too when it may
            case "CloseAllPopupTown": OnBlockClosePopup(); break;
            case "NOTI_PvP_Tickets": MonoSingleton<TownMainManager>.Instance.TownMenuPvPEnterPoint.OnReflash(); break;
            default:
                // Unmatched messages go to both handlers, and each ignores names it does not know.
                OnMatchClickEvent( msgEx );
                OnClickEvent( msgEx );
                break;
        }
    }

    /// <summary>
    /// If the PvP map is not loaded yet, blocks network input under the key "LoadPvPMap", waits one
    /// frame, and runs TownManager.LoadPvPMap to completion. It then replaces the make-room popup
    /// with PvPRoomState, passing roomInfo. The block is released here only when that replacement
    /// returns null.
    /// </summary>
    IEnumerator LoadPvPRoomMap(CPvP3_WaitingRoomInfo roomInfo)
    {
        if (MonoSingletonWithCreate<TownManager>.Instance.IsPvPMapLoader == false)
        {
            UIManager.getinstance.SetNetworkBlock( true, "LoadPvPMap" );
            yield return null;
            yield return Owner.StartCoroutine( MonoSingletonWithCreate<TownManager>.Instance.LoadPvPMap() );

            if (RecursiveCloseSetParentPopup(1, typeof(PvPMakeRoomPopupState), typeof(PvPRoomState), roomInfo) == null)
            {
                UIManager.getinstance.SetNetworkBlock( false, "LoadPvPMap" );
            }
        }
        else
        {
            // When the map is already loaded, the room state opens at once without a block.
            RecursiveCloseSetParentPopup(1, typeof(PvPMakeRoomPopupState), typeof(PvPRoomState), roomInfo);
        }
    }

    #region Match
        private void OnMatchClickEvent( EventMessageEx msgEx )
        {
            switch( msgEx.Msg )
            {
                // 1:1 기본전, 1:1 랭크전(개인전), 3:3(파티전)
                case "OnPvPFriendlyOneToOneClick"       : OnPvPFriendlyOneToOneClick()      ; break;
                case "OnPvPRankOneToOneClick"           : OnPvPRankOneToOneClick()          ; break;
                case "OnPvPRankThreeToThreeClick"       : OnPvPRankThreeToThreeClick()      ; break;
                case "OnPvPCreateRoomThreeToThreeClick" : OnPvPCreateRoomThreeToThreeClick(); break;
            }
        }

        // 기본전
        private void OnPvPFriendlyOneToOneClick()
        {
            // Friendly checks run in this order: pending request, table row, level, then weapon.
            // Unlike the ranked modes, there is no ticket check.
            if( Singleton<VData>.Instance.PvP.IsReqPvPInOut )
                return;

            Table_PVP_INFO data = TableHelper.GetPvPInfoData( ePVP_MODE_TYPE.FRIENDLY_GAME );

            if( data == null )
                return;

            // Mode is set before the checks, so it changes even when a check fails; the ticket
            // prompt's ReqPvPMatching reads it later.
            Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.FRIENDLY_GAME;

            if( IsAvailableContentsWithShowWarningPopup( data ) == false )
                return;

            if( IsEmptyWeaponWithShowWarnningPopup() == true )
                return;

            Singleton<VData>.Instance.PvP.IsReqPvPInOut = true; 
            // The last argument is 1 for friendly here and 2 for individual, matching
            // ReqPvPMatching.
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching( HostID.HostID_Server, RmiContext.ReliableSend, 1 );
        }

        // 1:1 개인전
        private void OnPvPRankOneToOneClick()
        {
            if( Singleton<VData>.Instance.PvP.IsReqPvPInOut )
                return;

            Table_PVP_INFO data = TableHelper.GetPvPInfoData( ePVP_MODE_TYPE.INDIVIDUAL_GAME );

            if( data == null )
                return;
            
            Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.INDIVIDUAL_GAME;
            
            if( IsAvailableContentsWithShowWarningPopup( data ) == false )
                return;

            if( IsEmptyWeaponWithShowWarnningPopup() == true )
                return;

            // If tickets are short, this returns false and the purchase prompt's callback sends
            // the request instead.
            if( IsEnterPointWhitShowWarningPopup( data ) == false )
                return;

            Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;         // 돌아올 때 까지
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching( HostID.HostID_Server, RmiContext.ReliableSend, 2 );
        }

        // 3:3 파티전
        private void OnPvPRankThreeToThreeClick()
        {
            if( Singleton<VData>.Instance.PvP.IsReqPvPInOut )
                return;

            Table_PVP_INFO data = TableHelper.GetPvPInfoData( ePVP_MODE_TYPE.TEAM_GAME );

            if( data == null )
                return;

            Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.TEAM_GAME;
            // Cleared before the checks so a later ticket purchase leads to quick entrance rather
            // than room creation.
            IsCreateRoom = false;
            if( IsAvailableContentsWithShowWarningPopup( data ) == false )
                return;

            if( IsEmptyWeaponWithShowWarnningPopup() == true )
                return;

            if( IsEnterPointWhitShowWarningPopup( data ) == false )
                return;

            Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;         // 돌아올 때 까지
            // Team mode asks for quick waiting-room entrance instead of 1:1 matching.
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntranceQuick( HostID.HostID_Server, RmiContext.ReliableSend );
        }

        // 3:3 방 만들기
        private void OnPvPCreateRoomThreeToThreeClick()
        {
            if( Singleton<VData>.Instance.PvP.IsReqPvPInOut )
                return;

            Table_PVP_INFO data = TableHelper.GetPvPInfoData( ePVP_MODE_TYPE.TEAM_GAME );

            if( data == null )
                return;

            Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.TEAM_GAME;
            IsCreateRoom = true;
            if( IsAvailableContentsWithShowWarningPopup( data ) == false )
                return;

            if( IsEmptyWeaponWithShowWarnningPopup() == true )
                return;

            if( IsEnterPointWhitShowWarningPopup( data ) == false )
                return;
            
            // No request is sent and the pending flag stays clear; the make-room popup takes over.
            AddPopup( typeof(PvPMakeRoomPopupState) );
        }

        /// <summary>
        /// Compares player level with enter_Need_Lv. With level 9 and a requirement of 10 it
        /// returns false and shows text 66104 formatted with 10.
        /// </summary>
        private bool IsAvailableContentsWithShowWarningPopup( Table_PVP_INFO data )
        {
            bool isAvailable = ( Singleton<VData>.Instance.Player.level >= data.enter_Need_Lv );

            if( isAvailable == false )
            {
                UIManager.getinstance.AlertPopupState( string.Format( TableHelper.GetText( 66104 ), data.enter_Need_Lv ), AlertPopupScript.BUTTONTYPE.OK );
            }

            return isAvailable;
        }

        /// <summary>
        /// Returns true when PvPEnterPoint is at least play_Need_Point. Otherwise it shows a yes/no
        /// prompt priced at free_Cash_Cost gems and returns false. Example: 0 tickets, 1 needed,
        /// cost 50; confirming with 30 gems opens the lack popup, and confirming with 60 calls
        /// ReqPvPMatching.
        /// </summary>
        private bool IsEnterPointWhitShowWarningPopup( Table_PVP_INFO data )
        {
            if( data == null )
                return false;
        
            {
                if( Singleton<VData>.Instance.PvP.PvPEnterPoint < data.play_Need_Point )
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    sb.Append( TableHelper.GetText( 66062 ) ); // "대전 티켓이 부족합니다."
                    sb.Append( '\n' );
                    sb.Append( TableHelper.GetText(66110) );

                    UIManager.getinstance.AlertPopupStateWithPrice( sb.ToString(), eREWARD_TYPE.CASH, (int)data.free_Cash_Cost, AlertPopupScript.BUTTONTYPE.YESORNO,
                        delegate()
                        {
                            if( Singleton<VData>.Instance.UserData.gem < (int)data.free_Cash_Cost )
                            {
                                UIManager.getinstance.OpenLackConfirmPopup( eREWARD_TYPE.CASH );
                            }
                            else
                            {
                                ReqPvPMatching();
                            }
                        }, TableHelper.GetText( 66111 ), TableHelper.GetText( 50292 ) );
                    return false;
                }
            }

            return true;
        }

        private bool IsEmptyWeaponWithShowWarnningPopup()
        {
            // True means no weapon is equipped, which blocks entry.
            bool bWeapon = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsEquip( eEQUIP_SLOT.WEAPON ) == false;

            if( bWeapon == true )
            {
                UIManager.getinstance.AlertPopupState( TableHelper.GetText( 20004 ), AlertPopupScript.BUTTONTYPE.OK );
            }

            return bWeapon;
        }

        /// <summary>
        /// Replays the click action for the current Mode once the ticket prompt is confirmed. The
        /// level and weapon checks already passed before the prompt opened.
        /// </summary>
        private void ReqPvPMatching()
        {
            if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.FRIENDLY_GAME)
            {
                Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching( HostID.HostID_Server, RmiContext.ReliableSend, 1 );
            }
            else if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.INDIVIDUAL_GAME)
            {
                Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching( HostID.HostID_Server, RmiContext.ReliableSend, 2 );
            }
            else if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.TEAM_GAME)
            {
                if (IsCreateRoom)
                {
                    AddPopup(typeof(PvPMakeRoomPopupState));
                }
                else
                {
                    Singleton<VData>.Instance.PvP.IsReqPvPInOut = true;
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntranceQuick( HostID.HostID_Server, RmiContext.ReliableSend );
                }
            }
        }
    #endregion

    #region OnClickEvent
        private void OnClickEvent( EventMessageEx msgEx )
        {
            switch( msgEx.Msg )
            {
                case "OnCurWeekRankTabClick" : PanelMng.OnTabClick( PvPLobbyTab.CurWeek ); break;
                case "OnPrevWeekRankTabClick" : PanelMng.OnTabClick( PvPLobbyTab.PrevWeek ); break;
                // Changes the page, then calls OnEnter so the rank frame redraws it.
                case "OnNextRankPageClick": PanelMng.RankFrame.NextRankPage(); PanelMng.RankFrame.OnEnter(); break;
                case "OnPrevRankPageClick": PanelMng.RankFrame.PrevRankPage(); PanelMng.RankFrame.OnEnter(); break;
                case "OnGradeHelpClik": CloseAddPopup( typeof(PvPLobbyGradeInfoState) ); break;
                case "OnRankRewardHelpClick": CloseAddPopup( typeof(PvPLobbyRankRewardState) ); break;
                case "OnCraftClick": RecursiveSetParentPopup(1, typeof(ItemCraftState)); break;
                // Sends the account, player index and previous ranking week; the reply arrives as
                // RES_PvpRankingReward.
                case "OnSeasonRewardClick": MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvpRankingReward( HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_week ); break;
                case "OpenFriendInformation":
                    RecursiveSetParentPopup(1, typeof(FriendInformationState), msgEx.InParams );
                    break;
            }
        }
    #endregion

    #region events_protocol_replay
        // 매칭시작
        void RES_PvP1_MatchingStart()
        {
            // Detaches the OK callback from any existing matching popup before handling the new
            // reply.
            if( PanelMng.MatchingAlert != null )
            {
                PanelMng.MatchingAlert.Parameter.RemoveCallbackOk();
            }

            UIState_Base cur = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState();

            // The matching popup opens only while TownUI_Running is the current state. Its button,
            // labelled with text 50292, calls RequestCancelMatching.
            if( cur.GetType() == typeof(TownUI_Running) )
            {
                BasicPopupParam param = new BasicPopupParam( "", AlertPopupScript.BUTTONTYPE.OK, RequestCancelMatching, null, TableHelper.GetText( 50292 ), string.Empty, string.Empty, true, true );
                UISubState_Base ust = cur.CloseAddPopup( typeof(AlertPopupState), param );
                PanelMng.OpenMatchingPopup( (ust as AlertPopupState).AlertPopup );
            }
        }

        // 매칭결과
        void RES_PvP1_MatchingResult( EventMessageEx msgEx )
        {
            if( PanelMng.MatchingAlert != null )
            {
                PanelMng.MatchingAlert.Parameter.RemoveCallbackOk();
            }

            QuavaRen.PvP1_MatchingResult result = msgEx.GetInParam<QuavaRen.PvP1_MatchingResult>(0);

            if( result == PvP1_MatchingResult.SUCCESS )
            {
                // Parameter 1 equal to 1 marks a rematch; parameter 2 carries the PvP server
                // address.
                int getautoData = msgEx.GetInParam<int>(1);
                bool rematch = false;
                if (getautoData == 1)   // GameDefine.cs을 c++과 같이(리매치 여부 출력용)
                {
                    rematch = true;
                }

                NamedAddrPort pvpServer = msgEx.GetInParam<NamedAddrPort>(2);
                // The address is recorded under eServerType.PvP before the move request is sent.
                Singleton<VData>.Instance.ServerData.SetAt( eServerType.PvP, pvpServer.addr, pvpServer.port );

                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Move_Server( HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, ServerMode.ServerMode_PvP );
            }
            else if( result == PvP1_MatchingResult.NOT_FOUND_HERO || result == PvP1_MatchingResult.TIME_OVER )
            {
                // Not-found and time-out results show text 66032; any other result goes to the
                // network exception handler.
                UIManager.getinstance.AlertPopupState( TableHelper.GetText( 66032 ), AlertPopupScript.BUTTONTYPE.OK );
            }
            else
            {
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult( result );
            }
        }

        private void RequestCancelMatching()
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_MatchingCancel( HostID.HostID_Server, RmiContext.ReliableSend );
        }

        // 매칭된 pvp 서버로 접속
        void RES_Move_Server_PvP()
        {
            // Ally and enemy data from any earlier match are cleared before connecting to the PvP
            // server.
            Singleton<VData>.Instance.PvP.ClearAlly();
            Singleton<VData>.Instance.PvP.ClearEnemy();

            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectPvP();
        }

        // 대전 준비 state로 전환
        void RES_PvP_HeroInfo()
        {
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState( typeof(PvPState_Ready) );
        }

        // 주간 랭킹 보상 받기
        void RES_PvpRankingReward( EventMessageEx msgEx )
        {
            CommonRewardEffectData commonRewardData = new CommonRewardEffectData();

            commonRewardData.TitleStr = TableHelper.GetText( 66124 );
            commonRewardData.RewardInfo = msgEx.GetInParam<CRewardList>( 0 );

            // Marks the reward as claimed locally and refreshes the info frame before the reward
            // popup shows the received list.
            Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_reward = QuavaRen.PvpRankingRewardState.REWARD_END;
            PanelMng.InfoFrame.OnEnter();
            AddPopup( typeof(CommonRewardEffectState), commonRewardData );
        }

        // 랭킹 정보 수신
        void RES_PvpRankingList(EventMessageEx msgEx)
        {
            // The ranking list is parameter 1; when it is null the rank frame is left unchanged.
            List<QuavaRen.CPvpRanking> v = msgEx.GetInParam<List<QuavaRen.CPvpRanking>>(1);

            if (v == null)
            {
                return;
            }

            PanelMng.RankFrame.OnEnter( v );
        }
    #endregion

}
