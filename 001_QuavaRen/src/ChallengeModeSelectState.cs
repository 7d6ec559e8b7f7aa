/*
 * Hub state for the challenge map. It creates the map panel on entry, turns UI event messages into
 * server requests, and turns the named responses into the next popup or game state. Each flow is a
 * request and response pair: PvP ranking info opens the PvP lobby, and the challenge list opens
 * the tower. The collect dungeon goes through entrance, server move and connect before switching
 * to CollectState_Ready. A Type passed as parameter 0 reserves a destination; OnEnter starts it
 * right away, and the PvP response passes it on together with the bool in parameter 1.
 */
using Nettention.Proud;
using System;
using UnityEngine;

public class ChallengeModeSelectState : UISubState_Base
{
    #region Member Var

    private ChallengMapPopup ChallengMapPopupObject;

    #endregion Member Var

    #region Public

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
        CreateObejct();
        SetTitle();
        MoveReservationMode();
    }

    /// <summary>
    /// A reserved PvP room or lobby starts the same ranking request as a PvP click, and a reserved
    /// raid sends REQ_RaidGroupList. Any other type, or no parameter, leaves the map open.
    /// </summary>
    private void MoveReservationMode()
    {
        var typeInfo = GetReserveType();

        if (typeInfo == null)
            return;

        if (typeInfo == typeof(PvPRoomState) || typeInfo == typeof(PvPLobbyState))
        {
            OnClickPvP();
        }
        else if (typeInfo == typeof(RaidMainState))
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RaidGroupList(HostID.HostID_Server, RmiContext.ReliableSend);
        }
    }

    private Type GetReserveType()
    {
        if (!HasParam(0))
            return null;
        return GetParam<Type>(0);
    }

    /// <summary>
    /// Creates the panel once per entry and parents it under PanelNGUI1. OnExit destroys it and
    /// clears the field, so the next OnEnter builds a new one. A failed load leaves the field null.
    /// </summary>
    protected void CreateObejct()
    {
        if (ChallengMapPopupObject == null)
        {
            GameObject obj = ResManager.LoadAndInstantiate("UI", "Town/Challenge/ChallengeMapPanel");

            if (obj != null)
            {
                GameUtility.AddChild(obj.transform, UIManager.getinstance.PanelNGUI1.transform);
                ChallengMapPopupObject = obj.GetComponent<ChallengMapPopup>();
            }
        }
    }

    private void SetTitle()
    {
        UIStateManager.SendEventMessage("SetTownModeTitleText", TableHelper.GetText(50026));
    }

    private void EnterRaid()
    {
        SetPopup(typeof(RaidMainState));
    }

    private void EnterChallengeTower()
    {
        SetPopup(typeof(RaidInRoomState));
    }

    #endregion Public

    #region Override

    public override void OnActive()
    {
        base.OnActive();
        SetTitle();
    }

    public override void OnInactive()
    {
        base.OnInactive();
    }

    public override void OnExit()
    {
        base.OnExit();

        if (ChallengMapPopupObject != null)
        {
            ResManager.Destroy(ChallengMapPopupObject.gameObject);
            ChallengMapPopupObject = null;
        }
    }

    /// <summary>
    /// msgEx is null for a plain EventMessage. Only the inventory, skill panel and dungeon entrance
    /// cases read it.
    /// </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx msgEx = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OpenRaidPopup":
                SetParentPopup(typeof(RaidMainState));
                break;

            case "OnClickCollect":
                OnClickCollectDungeon();
                break;

            case "OnClickPvP":
                OnClickPvP();
                break;

            case "OnClickChallengeTower":
                MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ChallengeList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
                break;

            case "RES_ChallengeList":
                SetParentPopup(typeof(ChallengeTowerMainState));
                break;

            case "RES_PvP_MyRankingInfo":
                RES_PvP_MyRankingInfo();
                break;

            case "RES_CDungeonEntrance":
                RES_CDungeonEntrance(msgEx);
                break;

            case "RES_Move_Server_Collect":
                RES_Move_Server_Collect();
                break;

            case "RES_Collect_HeroInfo":
                MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(CollectState_Ready), false);
                break;

            case "CloseChallengeMapPopup":
                UIStateManager.SendEventMessage("ClosePopup");
                break;

            case "OpenInventory":
                SetParentPopup(typeof(InventoryState), msgEx.InParams);
                break;

            case "OpenSkillPanel":
                SetParentPopup(typeof(SkillPanelState), msgEx.InParams);
                break;

            case "CloseChallengeMap":
                ChallengMapPopupObject.gameObject.SetActive(false);
                break;

            case "OpenChallengeMap":
                ChallengMapPopupObject.gameObject.SetActive(true);
                break;

            // Drops the state parameters, including the reserved destination type.
            case "InitReserveState_ChallengeModeSelectState":
                StateParams = null;
                break;
        }
    }

    #endregion Override

    #region Event

    private void OnClickPvP()
    {
        Singleton<VData>.Instance.PvP.SetTownAvatarTransformInfo();
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP_MyRankingInfo(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
    }

    /// <summary>
    /// With a reservation, the lobby opens with the reserved type and the bool from parameter 1,
    /// which defaults to false. Without one, the lobby opens alone.
    /// </summary>
    private void RES_PvP_MyRankingInfo()
    {
        var typeInfo = GetReserveType();

        if (typeInfo != null)
        {
            RecursiveSetParentSinglePopup(1, typeof(PvPLobbyState), typeInfo, (HasParam(1) ? GetParam<bool>(1) : false));
        }
        else
        {
            RecursiveSetParentSinglePopup(1, typeof(PvPLobbyState));
        }
    }

    private void OnClickCollectDungeon()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_CDungeonEntrance(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    /// <summary>
    /// Parameter 0 carries the collect server's address and port, and parameter 1 the room id. Both
    /// are stored before REQ_Move_Server, so they are already set when the move response triggers
    /// ConnectCollect.
    /// </summary>
    private void RES_CDungeonEntrance(EventMessageEx msgEx)
    {
        NamedAddrPort namedAddrPortArr = msgEx.GetInParam<NamedAddrPort>(0);

        Singleton<VData>.Instance.Collect.RoomID = msgEx.GetInParam<int>(1);
        Singleton<VData>.Instance.ServerData.SetAt(eServerType.Collect, namedAddrPortArr.addr, namedAddrPortArr.port, 0);
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, QuavaRen.ServerMode.ServerMode_CDungeon);
    }

    private void RES_Move_Server_Collect()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.ConnectCollect();
    }

    #endregion Event
}
