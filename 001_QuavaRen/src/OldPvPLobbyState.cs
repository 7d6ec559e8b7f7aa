/*
 * Hosts the PvP lobby as a UI sub-state. OnEnter loads the lobby prefab once and picks its first
 * tab, OnActive and OnInactive show and hide it, and OnExit tears it down. OnEvent routes server
 * responses and UI clicks to the OldPvPLobbyPanel. For matching, the start response opens a
 * cancellable alert whose countdown the panel runs. A CONNECT result stores the PvP server address
 * and asks to move servers, and the move response resets the ally and enemy data and connects. The
 * hero info response then advances the game state to PvP readiness.
 */
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class OldPvPLobbyState : UISubState_Base
{
	private GameObject StateObj;

	private OldPvPLobbyPanel PanelMng;

	private string TitleStr = string.Empty;

	/// <summary>
	/// Both flags are set by SetParams and used only once, on the first room list response after
	/// entering.
	/// </summary>
	private bool IsReserveRoom;
	private bool IsInviteRoom;

	/// <summary>
	/// True while the panel is tracking a matching alert, meaning a one-to-one or practice match is
	/// pending.
	/// </summary>
	public bool IsIndivMatching { get { return PanelMng != null && PanelMng.MatchingAlert != null; } }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// Parameter 0 must be the PvPRoomState type itself for a reserved room, and parameter 1 is
		// an optional bool.
		IsReserveRoom = HasParam(0) && GetParam<System.Type>(0) == typeof(PvPRoomState);
		IsInviteRoom = HasParam(1) && GetParam<bool>(1);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// Building the panel only when StateObj is null keeps a repeated OnEnter from creating a
		// second lobby.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/PvPLobbyPanel");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
			PanelMng = StateObj.GetComponent<OldPvPLobbyPanel>();

			// A reserved room opens on three-to-three. If the level check fails there, Init
			// returns and the panel stays on None. Otherwise the one-to-one tab opens only when
			// the stored mode is INDIVIDUAL_GAME, and any other mode, including TEAM_GAME, opens
			// Practice.
			if (IsReserveRoom)
			{
				PanelMng.Init(OldPvPLobbyPanel.TabState.ThreeToThree);
			}
			else if (Singleton<VData>.Instance.PvP.Mode == ePVP_MODE_TYPE.INDIVIDUAL_GAME)
			{
				PanelMng.Init(OldPvPLobbyPanel.TabState.OneToOne);
			}
			else
			{
				PanelMng.Init(OldPvPLobbyPanel.TabState.Practice);
			}
		}

		// The title is kept so OnActive can send it again after the state comes back to the front.
		TitleStr = TableHelper.GetText(66003);
		UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			// The room list is cleared, then the sub-panels are destroyed, and only then the root.
			// StateObj is nulled so a later OnEnter rebuilds everything.
			Singleton<VData>.Instance.PvP.RemoveRoomList();
			PanelMng.DestroyAllSubPanel();
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();

		if (StateObj != null &&
			StateObj.activeSelf == false)
		{
			StateObj.SetActive(true);
		}
		if (string.IsNullOrEmpty(TitleStr) == false)
		{
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();

		// Open popups are removed when the lobby goes inactive.
		RemoveAllPopup();
		if (StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		// Names handled here call handlers that take msgEx. Any name not listed falls through to
		// both OnClickEvent and OnTabEvent, and each of them ignores names it does not know.
		var msgEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
			case "RES_PvP1_MatchingStart":				RES_PvP1_MatchingStart(); break;
			case "RES_PvP1_MatchingResult":				RES_PvP1_MatchingResult(msgEx); break;
			case "RES_Move_Server_PvP":					RES_Move_Server_PvP(); break;
			case "RES_PvP_HeroInfo":					RES_PvP_HeroInfo(); break;
			case "RES_PvpRankingReward":				RES_PvpRankingReward(msgEx); break;
			case "RES_PvpRankingList":					RES_PvpRankingList(msgEx); break;
			case "RES_PvP3_RoomCreate":					break;
			case "RES_PvP3_WaitingRoomEntrance":			RecursiveSetParentPopup(1, typeof(PvPRoomState), msgEx.InParams);break;
			case "RES_PvP3_RoomList":
			{
				if (PanelMng.PnThrToThr != null)
				{
					var dummyRoomInfo = msgEx.GetInParam<List<CPvP3_WaitingRoomInfo>>(0);
					PanelMng.PnThrToThr.SetRoomList(dummyRoomInfo);				
				}

				// For a reserved room, the stored RoomID is entered once the first list arrives,
				// with the invite flag inverted as the fourth argument. Resetting both flags keeps
				// later list refreshes from entering again.
				if(IsReserveRoom)
				{
					MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntrance(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.PvP.RoomID, !IsInviteRoom, false);
					IsReserveRoom = false;
					IsInviteRoom = false;
				}
			}
			break;
			case "NOTI_PvP_Tickets":					if (PanelMng.PnInfoRank != null) PanelMng.PnInfoRank.SetEnterPointInfo();break;
			case "OpenFriendInformation":				SetPopup(typeof(FriendInformationState), msgEx.InParams);break;
			default:
				{
					OnClickEvent(msgEx);
          OnTabEvent(msg);
				}
				break;
		}
	}

	/// <summary>
	/// Entering, paid entering, opening a room and making a room all go through the level check
	/// with its popup first. Refreshing the room list clears the cached rooms and turns the search
	/// word off before requesting.
	/// </summary>
	private void OnClickEvent(EventMessageEx msgEx)
	{
		switch (msgEx.Msg)
		{
			case "OnClickEnterPvP":
				{
					if (PanelMng.IsAvailableCurrentContents(true))
					{
						PanelMng.OnClickEnterPvP();
					}
				}
				break;
			case "OnClickEnterPvPWithPay":
				{
					if (PanelMng.IsAvailableCurrentContents(true))
					{
						PanelMng.OnClickEnterPvPWithPay();
					}
				}
				break;
			case "OnClickRecvPvPWklyReward":      { PanelMng.OnClickReceivePvPWeeklyReward(); }break;
			case "OnClickFindPvPRoom":            { PanelMng.OnClickFindPvPRoom(); } break;
			case "OnClickRefreshPvPRoomList":
				{
					if (PanelMng.PnThrToThr != null)
					{
						Singleton<VData>.Instance.PvP.RemoveRoomList();
						PanelMng.PnThrToThr.SetSearchWord(false);

						PanelMng.PnThrToThr.ReqRoomList();
					}
				}
				break;
			case "OnClickEnterPvPRoom":
				{
					if (PanelMng.IsAvailableCurrentContents(true))
					{
						OnClickEnterPvPRoom(msgEx);
					}
				}
				break;
			case "OpenMakePvPRoomPopup":
				{
					if (PanelMng.IsAvailableCurrentContents(true))
					{
						AddPopup(typeof(PvPMakeRoomPopupState));
					}
				}
				break;
		}
	}

	private void OnTabEvent(EventMessage msg)
	{
		switch (msg.Msg)
		{
			case "OnClickPvPLobbyTabPractice":		          { PanelMng.Init(OldPvPLobbyPanel.TabState.Practice); } break;
			case "OnClickPvPLobbyTabOneToOne":		          { PanelMng.Init(OldPvPLobbyPanel.TabState.OneToOne); } break;
			case "OnClickPvPLobbyTabThreeToThree":	        { PanelMng.Init(OldPvPLobbyPanel.TabState.ThreeToThree); } break;
			case "OnClickPvPLobbyTabRanking":		          { PanelMng.Init(OldPvPLobbyPanel.TabState.Ranking); } break;
			// The ranking sub-tabs assume PnRanking and PnInfoReward exist, and they initialize
			// both with the same sub-tab so the list and the reward info stay in step.
			case "OnClickPvPLobbyRankingTabCurrRanking":	{
																PanelMng.PnRanking.Init(true, PvPRankingPanel.TabState.CurrRank);
																PanelMng.PnInfoReward.Init(true, PvPRankingPanel.TabState.CurrRank);
															}break;
			case "OnClickPvPLobbyRankingTabPrevRanking":	{
																PanelMng.PnRanking.Init(true, PvPRankingPanel.TabState.PrevRank);
																PanelMng.PnInfoReward.Init(true, PvPRankingPanel.TabState.PrevRank);
															}break;
			case "OnClickPvPLobbyRankingTabReward":			{
                                PanelMng.PnRanking.Init(true, PvPRankingPanel.TabState.Reward);
                                PanelMng.PnInfoReward.Init(true, PvPRankingPanel.TabState.Reward);
                                }break;
		}
	}

	/// <summary>
	/// Detaches the OK callback of any alert already shown, and nothing is opened unless the
	/// current top state is TownUI_Running. The new alert carries RequestCancelMatching as its
	/// callback. The panel ignores the new alert if it already tracks one.
	/// </summary>
	void RES_PvP1_MatchingStart()
	{
		if (PanelMng.MatchingAlert != null)
			PanelMng.MatchingAlert.Parameter.RemoveCallbackOk();
		var callbackCancel = new Method.FunctionVoid(RequestCancelMatching);		
		var curState = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState();
		if (curState.GetType() != typeof(TownUI_Running))
			return;

		var param = new BasicPopupParam(
							string.Empty,
							AlertPopupScript.BUTTONTYPE.OK,
							callbackCancel,
							null,
							TableHelper.GetText(50292) /*"3대3 플레이 대기"*/, 
							string.Empty, string.Empty, true, true);
		
		var subState = curState.CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), param);
		PanelMng.OpenMatchingPopup((subState as AlertPopupState).AlertPopup);
	}

	/// <summary>
	/// The result is parameter 0. On CONNECT, parameter 2 supplies the PvP server address, which is
	/// stored before the move request. NOT_FOUND_HERO and TIME_OVER show text 66032, and any other
	/// result goes to the exception handler.
	/// </summary>
	void RES_PvP1_MatchingResult(EventMessageEx msgEx)
	{
		if (PanelMng.MatchingAlert != null)
			PanelMng.MatchingAlert.Parameter.RemoveCallbackOk();
		var result = msgEx.GetInParam<QuavaRen.PvP1_MatchingResult>(0);
		if (result == PvP1_MatchingResult.CONNECT)
		{
			var isFriendlyMode = (msgEx.GetInParam<int>(1) == (int)ePVP_MODE_TYPE.FRIENDLY_GAME);
			var addrPort = msgEx.GetInParam<Nettention.Proud.NamedAddrPort>(2); 
			Singleton<VData>.Instance.ServerData.SetAt(eServerType.PvP, addrPort.addr, addrPort.port);

			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, ServerMode.ServerMode_PvP);
		}
		else if (result == PvP1_MatchingResult.NOT_FOUND_HERO || result == PvP1_MatchingResult.TIME_OVER)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(66032), 
					AlertPopupScript.BUTTONTYPE.OK, null);
		}
		else
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		}
	}

	private void RES_Move_Server_PvP()
	{
		// Ally and enemy data are cleared before connecting so the new match starts without
		// entries from an earlier one.
		Singleton<VData>.Instance.PvP.ClearAlly();
		Singleton<VData>.Instance.PvP.ClearEnemy();
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectPvP();
	}

	private void RES_PvP_HeroInfo()
	{
		MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(PvPState_Ready));
	}

	private void RES_PvpRankingReward(EventMessageEx msgEx)
	{
		var rewardParam = new CommonRewardEffectData();
		rewardParam.TitleStr = TableHelper.GetText(66124);
		rewardParam.RewardInfo = msgEx.GetInParam<CRewardList>(0); 

		// Marking the reward as REWARD_END stops OnClickReceivePvPWeeklyReward from sending again.
		// The previous-ranking views are then rebuilt before the reward popup is added.
		Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_reward = PvpRankingRewardState.REWARD_END;
		PanelMng.PnRanking.Init(true, PvPRankingPanel.TabState.PrevRank);
        PanelMng.PnInfoReward.Init(true, PvPRankingPanel.TabState.PrevRank);

		AddPopup(typeof(CommonRewardEffectState), rewardParam);
	}

	void RES_PvpRankingList(EventMessageEx msgEx)
	{
		if (PanelMng.PnRanking == null)
			return;
		// The list is parameter 1 and goes to whichever ranking sub-tab is current. Responses that
		// arrive while the Reward sub-tab is showing are dropped.
		var rankList = msgEx.GetInParam<List<CPvpRanking>>(1);
		if (PanelMng.PnRanking.GetMode == PvPRankingPanel.TabState.CurrRank)
		{
			PanelMng.PnRanking.PnCurrList.SetRankingList(rankList);
		}
		else if (PanelMng.PnRanking.GetMode == PvPRankingPanel.TabState.PrevRank)
		{
			PanelMng.PnRanking.PnPrevList.SetRankingList(rankList);
		}
	}

	private void RequestCancelMatching()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_MatchingCancel(HostID.HostID_Server, RmiContext.ReliableSend);
	}

	/// <summary>
	/// Entering a listed room checks cost and then the weapon, and sends the room id with both
	/// flags false.
	/// </summary>
	private void OnClickEnterPvPRoom(EventMessageEx msgEx)
	{
		var clickedObj = msgEx.GetInParam<PvPRoomListItem>(0);
		if (clickedObj == null || clickedObj.RoomInfo == null)
			return;

		var pvpData = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME);
		// Gems are checked only when entry points are below play_Need_Point. For example, with 0
		// points against a need of 1, 50 gems against a free_Cash_Cost of 100 opens the cash
		// shortage popup, while 100 gems continue.
		if (Singleton<VData>.Instance.PvP.PvPEnterPoint < pvpData.play_Need_Point)
		{
			if (Singleton<VData>.Instance.UserData.gem < pvpData.free_Cash_Cost)
			{
				UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
				return;
			}
		}

		var isNonArms = !MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsEquip(eEQUIP_SLOT.WEAPON);
		if (isNonArms)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004) /* 무기 없음 보호: 무기가 없으면 만들기를 방지한다 */,
					AlertPopupScript.BUTTONTYPE.OK, null);
			return;
		}

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntrance(HostID.HostID_Server, RmiContext.ReliableSend, clickedObj.RoomInfo.m_id, false, false);
	}
}
