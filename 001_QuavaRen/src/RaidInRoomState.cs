/*
 * Runs the raid waiting room as a UI sub-state. On entry it switches the town map, loads the
 * RaidRoomPanel popup, seats heroes from the shared raid data, moves the main camera and hides
 * town UI roots; on exit it undoes these. Server and UI messages reach OnEvent, which passes each
 * one along a chain of handlers until one claims it, and most of them forward to the popup.
 * Whether the local player is room master is worked out again from raid data on entry and on owner
 * change, and it decides the main button. Closing is held back by IsPossibleClose until a raid
 * start or a battle-connect end sets IsClose.
 */
using System.Collections.Generic;
using UnityEngine;

using Nettention.Proud;
using QuavaRen;

public class RaidInRoomState : UISubState_Base
{
	// Member_Variable
    private Quaternion CamRotOrg = Quaternion.identity;
    /// <summary>
    /// CamRotOrg above and this field hold the camera rotation and field of view captured when the
    /// room takes over the camera; SetMainCamera(true) writes them back.
    /// </summary>
    private float CamFovOrg;
    private RaidRoomPopup RaidRoomObject;
    /// <summary>
    /// Once true, IsPossibleClose stops holding the close back and defers to the base check.
    /// OnStartRaid and EndBattleConnectProcessing set it.
    /// </summary>
    private bool IsClose;
    /// <summary>
    /// Non-null while the three-second wait after a close-time server request runs. OnUpdate ticks
    /// it and drops it once it is cool.
    /// </summary>
    private CoolTime ResposeTimer;
    /// <summary>
    /// True when the local player's index equals RaidMasterID. It is passed to the popup with each
    /// seat and button change.
    /// </summary>
    private bool IsMaster = false;

    public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

        // This map switch is undone by SwitchMap(false, false) in OnExit.
        MonoSingletonWithCreate<TownManager>.Instance.SwitchMap(true, false);
        MonoSingletonWithCreateDontDestory<InviteManager>.Instance.ClearExceptUser();

        // Timer and flags are reset on each entry, before OnEnter. IsMaster stays false until
        // OnReceiveChangeMaster runs at the end of OnEnter.
        ResposeTimer = null;
        IsClose = false;
        IsMaster = false;
    }

	public override void OnEnter()
	{
		base.OnEnter();
        // The popup has to exist before CreateHeroes and OnReceiveChangeMaster, which call it
        // without a null check.
        CreateObejct();
        CreateHeroes();
        SetMainCamera(false);
        SetTownMainCenterRootEnable(false);
        SetTownMainRightRootEnable(false);
        SetTownMainBackgroundEnable(false);
        SetTownMainWindowModeEnable(false);
        // Runs after the heroes are seated, so the main button matches the current master.
        OnReceiveChangeMaster();
        UIStateManager.SendEventMessage("CloseChallengeMap");
    }

    /// <summary>
    /// Loads the room panel only when none is held. The panel goes under PanelNGUI1 and receives
    /// the current RoomInfo. If loading returns null, RaidRoomObject stays null.
    /// </summary>
    protected void CreateObejct()
    {
        if (RaidRoomObject == null)
        {
            GameObject go = ResManager.LoadAndInstantiate("UI", "Town/Raid/RaidRoomPanel", false, true);
            if (go != null)
            {
                GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI1.transform);
                RaidRoomObject = go.GetComponent<RaidRoomPopup>();
                RaidRoomObject.Init(Singleton<VData>.Instance.Raid.RoomInfo);
            }
        }
    }

    protected void CreateHeroes()
    {
        if (Singleton<VData>.Instance.Raid.Roomheroes != null)
        {
            // Reads seats 0 to 2, so Roomheroes must hold at least three entries. A seat is filled
            // only when its entry exists and both its index and account index are non-zero; an
            // entry with m_index 5 and m_accountIndex 0 leaves the seat empty. IsMaster here still
            // holds the value set in SetParams.
            for (int i = 0; i< 3; ++i)
            {
                CBattleHeroInfo info = Singleton<VData>.Instance.Raid.Roomheroes[i];
                if(info != null && info.m_index != 0 && info.m_accountIndex != 0)
                {
                    RaidRoomObject.SetPlayer(info.m_index, i, IsMaster);
                }
            }
        }
    }

    /// <summary>
    /// False disables the child TargetCamera and saves rotation and FOV. It then places the camera
    /// at offset (0, 0.66, 3.5) from RaidMapPos, yawed 180 and pitched about -5 degrees, with FOV
    /// 45 and far clip 1000. True re-enables TargetCamera and restores only rotation and FOV.
    /// </summary>
    protected void SetMainCamera(bool enable)
    {
        TargetCamera cam = Camera.main.transform.GetComponentInChildren<TargetCamera>();
        if (cam != null)
        {
            cam.enabled = enable;
        }

        if (enable == false)
        {
            CamRotOrg = Camera.main.transform.rotation;
            CamFovOrg = Camera.main.fieldOfView;

            Camera.main.transform.position = new Vector3(0, 0.66f, 3.5f) + MonoSingletonWithCreate<TownManager>.Instance.RaidMapPos;
            Camera.main.transform.rotation = Quaternion.Euler(new Vector3(-4.999f, 180, 0));
            Camera.main.fieldOfView = 45;
            Camera.main.farClipPlane = 1000;
        }
        else
        {
            Camera.main.transform.rotation = CamRotOrg;
            Camera.main.fieldOfView = CamFovOrg;
        }
    }

    /// <summary>
    /// Each of the four SetTownMain helpers toggles one root of TownMainManager and does nothing
    /// when that manager is not valid.
    /// </summary>
    protected void SetTownMainRightRootEnable(bool enable)
    {
        if (MonoSingleton<TownMainManager>.IsValid())
        {
            MonoSingleton<TownMainManager>.Instance.GoRightRoot.SetActive(enable);
        }
    }

    protected void SetTownMainCenterRootEnable(bool enable)
    {
        if (MonoSingleton<TownMainManager>.IsValid())
        {
            MonoSingleton<TownMainManager>.Instance.GoCenterRoot.SetActive(enable);
        }
    }

    protected void SetTownMainBackgroundEnable(bool enable)
    {
        if (MonoSingleton<TownMainManager>.IsValid())
        {
            MonoSingleton<TownMainManager>.Instance.GoBackground.SetActive(enable);
        }
    }

    protected void SetTownMainWindowModeEnable(bool enable)
    {
        if (MonoSingleton<TownMainManager>.IsValid())
        {
            MonoSingleton<TownMainManager>.Instance.GoWindowMode.SetActive(enable);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
        // ExitRoom runs on the popup before its GameObject is destroyed. The reference is then
        // cleared, so a later CreateObejct loads a fresh panel.
        if (RaidRoomObject != null)
        {
            RaidRoomObject.ExitRoom();
            ResManager.Destroy(RaidRoomObject.gameObject);
            RaidRoomObject = null;
        }

        // The map switch back and the avatar reset are skipped when TownManager is not valid.
        if (MonoSingletonWithCreate<TownManager>.IsValid())
		{
			MonoSingletonWithCreate<TownManager>.Instance.SwitchMap(false, false);
			RestoreAvatar();
		}

        SetMainCamera(true);
        SetTownMainCenterRootEnable(true);
        SetTownMainRightRootEnable(true);
        SetTownMainBackgroundEnable(false);
        SetTownMainWindowModeEnable(true);
		UIStateManager.SendEventMessage("CloseInventory");
        UIStateManager.SendEventMessage("OpenChallengeMap");
    }

	/// <summary>
	/// Sets the avatar's scale to one and its rotation to identity. A missing avatar is skipped.
	/// </summary>
	private void RestoreAvatar()
	{
		PlayerUnit Avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		
		if (Avatar != null)
		{
			Avatar.SetScale(Vector3.one);
			Avatar.SetRotation(Quaternion.identity);
		}	
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

        // Once IsCool, the timer is cleared so the next IsPossibleClose call can send the request
        // again.
        if (ResposeTimer != null)
        {
            ResposeTimer.TimeUpdate();

            if (ResposeTimer.IsCool)
            {
                ResposeTimer = null;
            }
        }
	}

    /// <summary>
    /// Refuses to close while the state is active and not flagged to close. The first refusal
    /// starts a 3-second CoolTime and sends REQ_TownServerAddress reliably to the server. Further
    /// calls within those 3 seconds send nothing. After IsClose is set, or while inactive, the base
    /// rule decides.
    /// </summary>
    public override bool IsPossibleClose()
    {
        if (IsClose == true || IsActive == false)
            return base.IsPossibleClose();

        if (ResposeTimer == null)
        {
            ResposeTimer = new CoolTime(3.0f);
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_TownServerAddress(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        return false;
    }

    /// <summary>
    /// Runs when this state is shown again: it shows the panel, resets the title through
    /// RaidOutRoomState.SetRaidTitle and hides the center and window-mode roots. OnInactive
    /// reverses the panel and those two roots.
    /// </summary>
    public override void OnActive()
    {
        base.OnActive();
        RaidOutRoomState.SetRaidTitle();
        if (RaidRoomObject != null)
            RaidRoomObject.gameObject.SetActive(true);
        SetTownMainCenterRootEnable(false);
        SetTownMainWindowModeEnable(false);
    }
 
    public override void OnInactive()
    {
        base.OnInactive();
        if (RaidRoomObject != null)
            RaidRoomObject.gameObject.SetActive(false);
        SetTownMainCenterRootEnable(true);
        SetTownMainWindowModeEnable(true);
    }

    private void SetTitle()
    {
        string titleName = TableHelper.GetText(10200);
        UIStateManager.SendEventMessage("SetTownModeTitleText", titleName);
    }

    public override void OnEvent(EventMessage msg)
    {
        // base.OnEvent sees every message first. Each handler below returns true only for message
        // names it owns, the chain stops at the first true, and an unknown name falls through all
        // five.
        base.OnEvent(msg);

        if (OnEventMessage(msg)) return;
        if (OnFriendMessage(msg)) return;
        if (OnReceiveRoomState(msg)) return;
        if (OnReadyAndStartProcessing(msg)) return;
        if (OnExitMessage(msg)) return;
    }

    private bool OnEventMessage(EventMessage msg)
    {
        var eventMessage = msg as EventMessageEx;
        switch (msg.Msg)
        {
            case "NotiNewChatTab":
                if (RaidRoomObject != null)
                {
                    RaidRoomObject.NotiChatNewActive();
                }
                break;
            default:
                return false;
        }
        return true;
    }

    private bool OnFriendMessage(EventMessage msg)
    {
        var eventMessage = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "OpenRaidFriendInvite":
                // Opens InvitePopupState with the friend list from param 0 and the Raid invite
                // position.
                RecursiveAddParentSinglePopup(2, typeof(InvitePopupState), eventMessage.GetInParam<List<CUserFriend>>(0), InvitePosition.Raid);
                break;
            default:
                return false;
        }

        return true;
    }

    private bool OnReceiveRoomState(EventMessage msg)
    {
        var eventMessage = msg as EventMessageEx;

        switch (msg.Msg)
        {
            // Removes the seat of the hero whose m_index arrives in param 0.
            case "NOTI_OutHero":
                {
                    CBattleHeroInfo info = eventMessage.GetInParam<CBattleHeroInfo>(0);
                    RaidRoomObject.RemovePlayer(info.m_index);
                }
                break;
            case "NOTI_EnterHero":
                {
                    // Param 0 is the hero and param 1 the seat index to place it in.
                    CBattleHeroInfo info = eventMessage.GetInParam<CBattleHeroInfo>(0);
                    int joinIndex = eventMessage.GetInParam<int>(1);
                    RaidRoomObject.SetPlayer(info.m_index, joinIndex, IsMaster);
                }
                break;
            case "NOTI_PremiumIDList":
                // The list in the message is not read here; every seat's stats are reset.
                RaidRoomObject.ResetAllPlayerStat();                
                break;
            case "NOTI_RaidRoomOwnerChange":
                OnReceiveChangeMaster();
                break;
            case "RES_RaidRoomSecret":
                RaidRoomObject.SetPrivateRoom(eventMessage.GetInParam<bool>(0));
                break;
			case "ChangeEquipment":
				RaidRoomObject.SetChangeEquipment(eventMessage.GetInParam<PlayerUnit>(0));
				break;
			case "OpenInventory":
				// Opens the inventory over this state. OnExit later sends CloseInventory.
				RecursiveSetParentPopup(2, typeof(InventoryState));
				break;
            case "CreateRoomChatBubble":
                RaidRoomObject.ShowChatBubble(eventMessage.GetInParam<ChatManager.ChatMsgInfo>(0));
                break;
            default:
                return false;
        }
        return true;
    }
    
    /// <summary>
    /// Compares the local player's index with RaidMasterID: index 1001 against master 1001 gives
    /// the Start button, and any other master gives Ready. Runs on entry and on each owner-change
    /// notice.
    /// </summary>
    private void OnReceiveChangeMaster()
    {
        long masterID = Singleton<VData>.Instance.Raid.RaidMasterID;
        IsMaster = Singleton<VData>.Instance.Player.index == masterID;
        if (IsMaster)
        {
            RaidRoomObject.SetMainButton(RaidRoomPopup.MainButtonType.StartBtn, IsMaster);
        }
        else
        {
            RaidRoomObject.SetMainButton(RaidRoomPopup.MainButtonType.ReadyBtn, IsMaster);
        }
    }

    /// <summary>
    /// RES_ replies change the local main button: a confirmed ready shows Cancel, and a confirmed
    /// cancel shows Ready again. NOTI_ messages mark the seat of the player whose id is the long in
    /// param 0.
    /// </summary>
    private bool OnReadyAndStartProcessing(EventMessage msg)
    {
        var eventMessage = msg as EventMessageEx;

        switch (msg.Msg)
        {
        case "RES_RaidStart":
                OnStartRaid();
            break;
        case "RES_RaidReady":
            RaidRoomObject.SetMainButton(RaidRoomPopup.MainButtonType.CancelBtn, IsMaster);
            break;
        case "NOTI_RaidReady":
            RaidRoomObject.SetReadyPlayer(eventMessage.GetInParam<long>(0));
            break;
        case "RES_RaidReadyCancel":
            RaidRoomObject.SetMainButton(RaidRoomPopup.MainButtonType.ReadyBtn, IsMaster);
            break;
        case "NOTI_RaidReadyCancel":
            RaidRoomObject.SetNoReadyPlayer(eventMessage.GetInParam<long>(0));
            break;
        default:
            return false;
        }

        return true;
    }

    /// <summary>
    /// Sets IsClose first so IsPossibleClose no longer sends its request. It then records the
    /// room's raid id as the active raid, starts the countdown coroutine on the popup's own
    /// component and tells the UI to lock popup closing.
    /// </summary>
    private void OnStartRaid()
    {
        IsClose = true;
        Singleton<VData>.Instance.Raid.RaidIdx = Singleton<VData>.Instance.Raid.RoomInfo.m_raid_id;
        RaidRoomObject.StartCoroutine(RaidRoomObject.GameStartCount());
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
    }

    /// <summary>
    /// Leaving takes two steps. The battle-connect end marks the state closable and asks for the
    /// room list of the current raid, and only the RES_RaidRoomList reply removes this state.
    /// </summary>
    private bool OnExitMessage(EventMessage msg)
    {
        switch (msg.Msg)
        {
        case "EndBattleConnectProcessing":
            IsClose = true;
            RaidSelectRoomState.ReqStartRoomList(Singleton<VData>.Instance.Raid.RoomInfo.m_raid_id);
            break;
        case "RES_RaidRoomList":
            SelfRemove(true);
            break;
        default:
            return false;
        }

        return true;
    }
}
