/*
 * Runs the PvP waiting-room UI sub-state: it swaps the town view for the room panel and a fixed
 * camera, relays server notifications and UI events to PvPRoomPanel, and sends the room's requests
 * to the server. SetParams switches the town map and blocks closing; OnEnter builds the panel once
 * from the first state parameter, and OnExit tears it down and restores the camera and town UI.
 * MovePanelType records where the player is heading (inventory, shop or PvPState_Ready) and steers
 * OnActive, OnInactive and OnBlockClosePopup. VData.Instance.PvP.IsReqPvPInOut works as an
 * in-flight flag: requests here set it and are skipped while it is true, and nothing in this class
 * sets it back to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class PvPRoomState : UISubState_Base
{
	/// <summary>
	/// Instance of the room panel prefab; null means the panel has not been built or has been
	/// destroyed in OnExit.
	/// </summary>
	GameObject StateObj;
	PvPRoomPanel PanelMng;
	/// <summary>
	/// Saved when the room camera is applied and put back on exit; position and far clip plane are
	/// not restored.
	/// </summary>
	Quaternion CamRotOrg = Quaternion.identity;
	float CamFovOrg;
	Type MovePanelType;

	/// <summary>
	/// Null-safe pass-through to the panel's room info.
	/// </summary>
	CPvP3_WaitingRoomInfo RoomInfo
	{
		get
		{
			return PanelMng == null ? null : PanelMng.RoomInfo;
		}
	}

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		MonoSingletonWithCreate<TownManager>.Instance.SwitchMap(false , true);

		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.ClearExceptUser();

		// Closing stays blocked until the server confirms the exit or the player is found not to
		// be in the room.
		SetPossibleClose(false);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The panel is built only once; later OnEnter calls reuse it.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/PvPRoomPanel", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
			PanelMng = StateObj.GetComponent<PvPRoomPanel>();
			PanelMng.Init(GetParam<CPvP3_WaitingRoomInfo>(0));
		}

		SetMainCamera(false);
		SetTownMainUI(false);

		// Lifts the network block registered under the "LoadPvPMap" name.
		UIManager.getinstance.SetNetworkBlock(false , "LoadPvPMap" , 0.0f);
	}

	/// <summary>
	/// Toggles the town roots only when TownMainManager exists, and turns the background off in
	/// both directions; passing false for isSetChllengeMap skips the challenge-map event, as the
	/// inventory and shop trips do.
	/// </summary>
	void SetTownMainUI(bool enable , bool isSetChllengeMap = true)
	{
		if(MonoSingleton<TownMainManager>.IsValid() == true)
		{
			MonoSingleton<TownMainManager>.Instance.GoCenterRoot.SetActive(enable);
			MonoSingleton<TownMainManager>.Instance.GoRightRoot.SetActive(enable);
			MonoSingleton<TownMainManager>.Instance.GoBackground.SetActive(false);
			MonoSingleton<TownMainManager>.Instance.GoWindowMode.SetActive(enable);
		}

        if (isSetChllengeMap == true)
        {
            UIStateManager.SendEventMessage(enable == false ? "CloseChallengeMap" : "OpenChallengeMap");
        }
	}

	void SetMainCamera(bool enable)
	{
		// Camera settings change only when a TargetCamera is found under the main camera: Skybox
		// while the room is shown, Depth when restored.
		TargetCamera Targetcamera = Camera.main.transform.gameObject.GetComponentInChildren<TargetCamera>();
		
		if(Targetcamera != null)
		{
			Targetcamera.enabled = enable;
			Camera.main.clearFlags = enable == false ? CameraClearFlags.Skybox : CameraClearFlags.Depth;
		}

		// Rotation and field of view are saved before being overwritten, and the restore branch
		// reads them back, so disabling must come before enabling. The room view sits at a fixed
		// offset from PvPMapPos, turned 180 degrees around Y.
		if(enable == false)
		{
			CamRotOrg = Camera.main.transform.rotation;
			CamFovOrg = Camera.main.fieldOfView;

			Camera.main.transform.position = new Vector3(0.0f , 0.7f , 7.8f) + MonoSingletonWithCreate<TownManager>.Instance.PvPMapPos;
			Camera.main.transform.rotation = Quaternion.Euler(new Vector3(-5.0f , 180.0f , 0.0f));
			Camera.main.fieldOfView = 45.0f;
			Camera.main.farClipPlane = 1000.0f;
		}

		else
		{
			Camera.main.transform.rotation = CamRotOrg;
			Camera.main.fieldOfView = CamFovOrg;
		}
	}

	public override void OnBlockClosePopup()
	{
		base.OnBlockClosePopup();
		// The player counts as in the room when some slot item IsMe and the player is not leaving
		// for a match; in that case the exit goes to the server and closing waits for
		// RES_PvP3_WaitingRoomExit, otherwise the state closes at once.
		bool isMeInRoom = PanelMng.CharItemArr.Any(m => m != null && m.IsMe) && MovePanelType != typeof(PvPState_Ready);
		if (isMeInRoom)
		{
			// Stops a second exit request while one is in flight.
			if (VData.Instance.PvP.IsReqPvPInOut == false)
			{
				VData.Instance.PvP.IsReqPvPInOut = true;
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomExit(HostID.HostID_Server , RmiContext.ReliableSend);
			}
		}
        else
		{
			SetPossibleClose(true);
            SelfRemove(true);
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();

		// Popups and spawned units are cleared before the panel object is destroyed, then the
		// camera and town UI are restored.
		PanelMng.CloseMatchingPopup();
		PanelMng.ClosePushReadyPopup();

		for (int i = 0; i < PanelMng.CharItemArr.Length; ++i)
		{
			if (PanelMng.CharItemArr[i] != null)
			{
				PanelMng.CharItemArr[i].RemoveUnit();
			}
		}

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}

		SetMainCamera(true);
		SetTownMainUI(true);

		if(MonoSingletonWithCreate<TownManager>.IsValid() == true)
		{
			MonoSingletonWithCreate<TownManager>.Instance.SwitchMap(false , false);
		}
	}
	
	public override void OnActive()
	{
		base.OnActive();

		// On return from inventory or shop while the panel is hidden, this tells the server the
		// trip has ended (false) and resets MovePanelType so the return is handled once, then puts
		// the player's own unit back and shows the panel.
		if (StateObj != null && !StateObj.activeSelf)
		{
			if (MovePanelType == typeof(InventoryState))
			{
				SetTownMainUI(false , false);
				MovePanelType = typeof(PvPRoomState);
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomInventoryOpen(HostID.HostID_Server , RmiContext.ReliableSend, false);
			}
			else if (MovePanelType == typeof(ShopPanelState))
			{
				SetTownMainUI(false , false);
				MovePanelType = typeof(PvPRoomState);
				MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomShopOpen(HostID.HostID_Server , RmiContext.ReliableSend, false);
			}

			for (int i = 0; i < PanelMng.CharItemArr.Length; ++i)
			{
				if (PanelMng.CharItemArr[i] == null)
				{
					continue;
				}

				if (PanelMng.CharItemArr[i].IsMe == true)
				{
					PanelMng.CharItemArr[i].SetUnitPosition(true);
				}
			}
			StateObj.SetActive(true);
		}
	}
	
	public override void OnInactive()
	{
		base.OnInactive();

		// The reverse of OnActive: hides the panel, moves the player's own unit away, and restores
		// the town UI without the challenge map when heading to inventory or shop.
		if (StateObj != null && StateObj.activeSelf)
		{
			StateObj.SetActive(false);

			for (int i = 0; i < PanelMng.CharItemArr.Length; ++i)
			{
				if (PanelMng.CharItemArr[i] == null)
				{
					continue;
				}

				if (PanelMng.CharItemArr[i].IsMe == true)
				{
					PanelMng.CharItemArr[i].SetUnitPosition(false);
				}
			}

			if (MovePanelType == typeof(InventoryState) || MovePanelType == typeof(ShopPanelState))
			{
				SetTownMainUI(true , false);
			}
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// Null when msg is not an EventMessageEx; every case that reads parameters relies on it
		// being one.
		var msgEx = msg as EventMessageEx;
		switch (msg.Msg)
		{
		case "OutPvPRoom":
			OutRoom(msgEx.GetInParam<bool>(0));
			break;
		case "RES_Move_Server_PvP":
			RES_Move_Server_PvP();
			break;
		case "RES_PvP_HeroInfo":
			// Receiving hero info is what moves the game on to the ready state.
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(PvPState_Ready));
			break;
		case "RES_PvP3_WaitingRoomExit":
			// Server confirmed the exit requested in OnBlockClosePopup, so closing is allowed
			// again.
			SetPossibleClose(true);
			SelfRemove(true);
			break;
		case "NOTI_PvP3_WaitingRoomExit":
            NOTI_PvP3_WaitingRoomExit(msgEx);
			break;
		case "NOTI_PvP3_WaitingRoomEntrance":
            NOTI_PvP3_WaitingRoomEntrance(msgEx);
			break;
		case "NOTI_PvP3_MatchingStart":
            NOTI_PvP3_MatchingStart();
			break;
		case "NOTI_PvP3_MatchingResult":
            NOTI_PvP3_MatchingResult(msgEx);
			break;
		case "NOTI_PvP3_WaitingRoomSecretChange":
            NOTI_PvP3_WaitingRoomSecretChange(msgEx);
			break;
		case "NOTI_PvP_Tickets":
			PanelMng.SetEnterPointInfo();
			break;
		case "NOTI_PvP3_WaitingRoomInventoryOpen":
		case "NOTI_PvP3_WaitingRoomShopOpen":
		case "NOTI_PvP3_WaitingRoomReady":
			// All three notifications only refresh the members' ready marks.
			PanelMng.SetMemberReadyState();
			break;
		case "OnClickPvPRoomReady":
			OnClickPvPRoomReady();
			break;
		case "OnClickPvPRoomCheckBox":
			PanelMng.OnClickPvPRoomCheckBox();
			break;
		case "OnClickInvite":
			ReqFriendList();
			break;
		case "OpenRoomPushReadyPopup":
			// Kept on the panel so ClosePushReadyPopup can close it later.
			UISubState_Base state = AddPopup(typeof(PvPRoomPushReadyPopupState) , msgEx.InParams);
			PanelMng.PushAlert = state as PvPRoomPushReadyPopupState;
			break;
		case "OpenFriend":
            AddSinglePopup(typeof(InvitePopupState), msgEx.GetInParam<List<CUserFriend>>(0), InvitePosition.PvP);
			break;
		case "OnClickPvPRoomOpenInventory":
			MoveInventory();
			break;
		case "OnClickPvPRoomOpenShop":
			MoveCashShop();
			break;
		case "CreateRoomChatBubble":
			if (PanelMng != null)
			{
				PanelMng.ShowChatBubble(msgEx.GetInParam<ChatManager.ChatMsgInfo>(0));
			}
			break;
		case "NotiNewChatTab":
			if (PanelMng != null)
			{
				PanelMng.NotiChatNewActive();
			}
			break;
		case "ChangeEquipment":
			// Refreshes stats only for the slot whose unit is the one that changed equipment.
			PlayerUnit tUnit = msgEx.GetInParam<PlayerUnit>(0);
			for(int i = 0; i < PanelMng.CharItemArr.Length; ++i)
			{
				if(PanelMng.CharItemArr[i] == null)
				{
					continue;
				}

				if(PanelMng.CharItemArr[i].Unit == tUnit)
				{
					PanelMng.CharItemArr[i].InitStat();
				}
			}
			break;
		}
	}

	/// <summary>
	/// Marks the request in flight, records the destination for OnActive and OnInactive, and asks
	/// the server to open the inventory (true); OnActive sends false on return.
	/// </summary>
	void MoveInventory()
	{
		if (VData.Instance.PvP.IsReqPvPInOut == true) return;

		VData.Instance.PvP.IsReqPvPInOut = true;
		MovePanelType = typeof(InventoryState);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomInventoryOpen(HostID.HostID_Server , RmiContext.ReliableSend, true);
	}

	void MoveCashShop()
	{
		if (VData.Instance.PvP.IsReqPvPInOut == true) return;

		VData.Instance.PvP.IsReqPvPInOut = true;
		MovePanelType = typeof(ShopPanelState);
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomShopOpen(HostID.HostID_Server , RmiContext.ReliableSend, true);
	}

	void ReqFriendList()
	{
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_FriendList(HostID.HostID_Server, 
			RmiContext.ReliableSend, VData.Instance.Player.accountIndex, VData.Instance.Player.index);
	}

	void NOTI_PvP3_WaitingRoomExit(EventMessageEx msgEx)
	{
		// Parameter 0 is the slot, parameter 1 the user index.
		int slot = msgEx.GetInParam<int>(0);
		long userIndex = msgEx.GetInParam<long>(1);

		// The player's own exit leaves through OutRoom(false), which also removes the avatar.
		if(userIndex == VData.Instance.Player.index)
		{
			OutRoom(false);
			return;
		}

		// Another member left: their hero is dropped from VData, the panel slot and the invite
		// exclusion list.
		PanelMng.ClosePushReadyPopup();
		VData.Instance.PvP.RemoveHero(userIndex);
		PanelMng.RemoveHero(slot);
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.RemoveExceptUser(userIndex);
	}

	void OutRoom(bool isReqOutRoom)
	{
		// The avatar is removed only when isReqOutRoom is false.
		if (isReqOutRoom == false)
		{
			PanelMng.RemoveAvatar();
		}

		SelfRemove(true);
	}
	
	void NOTI_PvP3_WaitingRoomEntrance(EventMessageEx msgEx)
	{
		int slot = msgEx.GetInParam<int>(0);
		CBattleHeroInfo heroInfo = msgEx.GetInParam<CBattleHeroInfo>(1);
		CPvP3_WaitingRoomHero waitingRoomHero = msgEx.GetInParam<CPvP3_WaitingRoomHero>(2);
		// The newcomer is recorded in VData and the panel, and added to the invite exclusion list
		// so they cannot be invited again.
		VData.Instance.PvP.SetHero(heroInfo , slot);
		PanelMng.SetHero(slot, heroInfo.m_index, waitingRoomHero);
		MonoSingletonWithCreateDontDestory<InviteManager>.Instance.AddExceptUser(heroInfo.m_index);

		if (PanelMng.IsNotReadyAlone() == true)
		{
			PanelMng.CheckPushReady();
		}
	}

	void NOTI_PvP3_MatchingStart()
	{
		Method.FunctionVoid yesHandle = OnClickPvPRoomReady;
		// The matching popup is shown only when the current UI state is TownUI_Running; otherwise
		// the notification is ignored.
		UIState_Base state = MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.GetCurState();
		if (state.GetType() != typeof(TownUI_Running))
		{
			return;
		}
		BasicPopupParam param = new BasicPopupParam(string.Empty, AlertPopupScript.BUTTONTYPE.OK, yesHandle, null,
			TableHelper.GetText(66071), string.Empty, string.Empty, true, true);
		// Replaces any open alert popup; its OK button calls OnClickPvPRoomReady.
		UISubState_Base popupState = state.CloseAddPopup(typeof(AlertPopupState), typeof(AlertPopupState), param);
		PanelMng.OpenMatchingPopup(popupState as AlertPopupState);
	}

	void NOTI_PvP3_MatchingResult(EventMessageEx msgEx)
	{
		// The matching popup closes for every result.
		PanelMng.CloseMatchingPopup();
		PvP3_MatchingResult isResult = msgEx.GetInParam<PvP3_MatchingResult>(0);
		if (isResult == PvP3_MatchingResult.SUCCESS)
		{
			PanelMng.ClosePushReadyPopup();
			// Setting PvPState_Ready makes OnBlockClosePopup stop treating the player as in the
			// room. The PvP server address is stored before the move request, and
			// RES_Move_Server_PvP then connects to it.
			MovePanelType = typeof(PvPState_Ready);
			NamedAddrPort addrPort = msgEx.GetInParam<NamedAddrPort>(1);
			VData.Instance.ServerData.SetAt(eServerType.PvP, addrPort.addr, addrPort.port, 0);
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Move_Server(HostID.HostID_Server, 
				RmiContext.ReliableSend, VData.Instance.Player.accountIndex, ServerMode.ServerMode_PvP);
		}
		else if (isResult != PvP3_MatchingResult.UNREADY)
		{
			// Any failure other than UNREADY resets the ready state of slots 0 to 2, refreshes the
			// marks and shows an alert; UNREADY does nothing beyond closing the popup.
			for (int i = 0; i < 3 ; ++i)
			{
				VData.Instance.PvP.SetReadyState(i, PvPRoomCharReady.None);
			}
			if(PanelMng !=null)
				PanelMng.SetMemberReadyState();
			string text = string.Format("{0}\n{1}", TableHelper.GetText(66098), TableHelper.GetText(66099));
			UIManager.getinstance.AlertPopupState(text, AlertPopupScript.BUTTONTYPE.OK, null);
		}
	}
	
	void RES_Move_Server_PvP()
	{
		// As the 1:1 lobby does, so a previous match's heroes do not carry over.
		Singleton<VData>.Instance.PvP.ClearAlly();
		Singleton<VData>.Instance.PvP.ClearEnemy();
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectPvP();
	}
	
	void NOTI_PvP3_WaitingRoomSecretChange(EventMessageEx msgEx)
	{
		bool isSecret = msgEx.GetInParam<bool>(0);
		// The flag is inverted: a secret room is shown as not open.
		PanelMng.SetOpenRoomFlag(!isSecret);
	}

	void OnClickPvPRoomReady()
	{
		if (VData.Instance.PvP.IsReqPvPInOut == true)
			return;

		// Checks run only when turning ready on; cancelling skips them. A weapon must be equipped,
		// and either enough tickets or enough gems lets the player through: needing 1 ticket with
		// 0 held but 50 gems against a cost of 30 passes.
		if (!PanelMng.IsReady)
		{
			if (VData.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.WEAPON) == null)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004), AlertPopupScript.BUTTONTYPE.OK, null);
				return;
			}
			Table_PVP_INFO data = TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME);
			// The TEAM_GAME info row is used without a null check, so it must exist before ready
			// is pressed.
			if (VData.Instance.PvP.PvPEnterPoint < data.play_Need_Point && VData.Instance.UserData.gem < data.free_Cash_Cost)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(50285), AlertPopupScript.BUTTONTYPE.YESORNO, MoveCashShop,
					TableHelper.GetText(10220), TableHelper.GetText(50265));
				return;
			}
		}

		VData.Instance.PvP.IsReqPvPInOut = true;
		// Sends the toggled ready state, the opposite of PanelMng.IsReady.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomReady(HostID.HostID_Server 
			, RmiContext.ReliableSend, !PanelMng.IsReady);
	}
}
