/*
 * Drives a three-seat raid lobby popup. Each seat pairs a GameUnit field (Player1–3) with a slot
 * control (Slot1–3) and with seats 1–3 of a stat panel that Init instantiates as a child.
 * SetPlayer, RemovePlayer and the ready setters change seats and then call SetMainButtonState,
 * which decides whether the main button is clickable. The mode stored by SetMainButton later
 * routes OnPressStartButton either through an inventory check to a start or ready request, or
 * straight to a ready-cancel request. ExitRoom destroys the panel and releases the units the popup
 * holds.
 */
using UnityEngine;
using System.Collections;
using Nettention.Proud;
using DataRecord = ActorData;

public class RaidRoomPopup : MonoBehaviour
{
    /// <summary>
    /// None leaves the label untouched in SetMainButton; each other value picks the label text id
    /// and the action OnPressStartButton takes.
    /// </summary>
    public enum MainButtonType
    {
        None = 0,
        StartBtn,
        ReadyBtn,
        CancelBtn,
    }
    public VButton  ButtonStart;
    public GameObject GoStratButtonOff;
    public UISprite SpritePrivteCheck;
    public GameObject GoPrivteCheck;
    public GameObject Collider;
    public GameObject GoInvenBtn;
    public GameObject GoInviteBtn;
    public GameObject GoChatNewIcon;

    public RaidRoomSlotCtrl Slot1;
    public RaidRoomSlotCtrl Slot2;
    public RaidRoomSlotCtrl Slot3;

    public UILabel Lb_RoomName;
    public UILabel Lb_CheckPrivate;
    /// <summary>
    /// Seat occupants, where null means an empty seat; Player1–3 map to Slot1–3 and to stat panel
    /// seats 1–3.
    /// </summary>
    GameUnit    Player1;
    GameUnit    Player2;
    GameUnit    Player3;

    /// <summary>
    /// Created in Init; SetPlayer and SetChangeEquipment use it without a null check, so Init must
    /// run before seats are filled.
    /// </summary>
    RaidPlayerStatWnd   PlayerStatWnd;

    bool                IsPrivateRoom;

    /// <summary>
    /// Mode last set by SetMainButton, read by SetMainButtonState, OnPressStartButton and
    /// ResultCheckInventory.
    /// </summary>
    MainButtonType             MainBtnType;

    void Awake()
    {
        Lb_CheckPrivate.text = TableHelper.GetText(10216);

        // Placeholder text; Init overwrites it with the room's real name.
        Lb_RoomName.text = "Room Name"; // 방제목 예시
        Lb_RoomName.MakePixelPerfect();
    }

    public void SetMainButton(MainButtonType type, bool isMaster)
    {
        MainBtnType = type;
        ButtonStart.gameObject.SetActive(true);
        // The privacy toggle is shown only to the room master.
        GoPrivteCheck.SetActive(isMaster);

        switch (type)
        {
        case MainButtonType.StartBtn:
            ButtonStart.SetLabelText(10224); // 게임 시작
            // Start and Ready modes mean the local player has not readied, so their own slot is
            // cleared; Cancel mode means they already readied, so it is marked ready.
            SetNoReadyPlayer(Singleton<VData>.Instance.Player.index);
            break;
        case MainButtonType.ReadyBtn:
            ButtonStart.SetLabelText(10225); // 임무 준비
            SetNoReadyPlayer(Singleton<VData>.Instance.Player.index);
            break;
        case MainButtonType.CancelBtn:
            ButtonStart.SetLabelText(10226); // 임무 준비 취소
            SetReadyPlayer(Singleton<VData>.Instance.Player.index);
            break;
        }

        if (PlayerStatWnd != null)
        {
            // 추방 버튼
            PlayerStatWnd.ResetExpulsionBtn(isMaster);
        }
    }

    public void SetMainButtonState()
    {
        // Only Start mode can be disabled; Ready and Cancel buttons always stay enabled.
        bool isButtonOn = true;

        if (MainBtnType == MainButtonType.StartBtn) // 방장
            isButtonOn = CheckAllReady();

        if (isButtonOn)
            ButtonStart.isEnabled = true;
        else
            ButtonStart.isEnabled = false;

        // The off overlay is the inverse of the button's enabled state.
        GoStratButtonOff.SetActive(!isButtonOn);
    }

    /// <summary>
    /// Empty seats and units with IsAvatar set count as ready, so a room holding only the avatar
    /// returns true, while the avatar plus one unready guest returns false.
    /// </summary>
    bool CheckAllReady()
    {
        if (Player1 != null && !Player1.IsAvatar && !Slot1.IsReady())
            return false;
        if (Player2 != null && !Player2.IsAvatar && !Slot2.IsReady())
            return false;
        if (Player3 != null && !Player3.IsAvatar && !Slot3.IsReady())
            return false;

        return true;
    }

    public void Init(QuavaRen.CRaidRoomInfo info)
    {
        // If loading fails, PlayerStatWnd stays null and the room name and secret mark are not set
        // either.
        GameObject playerStatPrefab = ResManager.LoadAndInstantiate("UI", "Town/Raid/RaidPlayerStatPanel", false, true) as GameObject;
        if (playerStatPrefab != null)
        {
            PlayerStatWnd = playerStatPrefab.GetComponent<RaidPlayerStatWnd>();
            GameUtility.AddChild(playerStatPrefab, this.gameObject);

            string name_str = RaidMainState.GetRoomName(info);

            Lb_RoomName.text = name_str;
            SpritePrivteCheck.enabled = info.m_bSecret;
        }
    }

    public void SetReadyPlayer(long heroIndex) // 준비완료 처리가 됨
    {
        // Only an already existing unit is looked up; an unknown index returns before the button
        // state is refreshed.
        GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroIndex);

        if (unit == null)
            return;

        // Matched by reference; a unit found in no seat changes no slot but still refreshes the
        // button.
        if (unit == Player1)
            Slot1.SetReady();
        else if (unit == Player2)
            Slot2.SetReady();
        else if (unit == Player3)
            Slot3.SetReady();

        SetMainButtonState();
    }

    public void SetNoReadyPlayer(long heroIndex) // 준비완료 처리가 안됨
    {
        GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroIndex);

        if (unit == null)
            return;

        if (unit == Player1)
            Slot1.SetNoReady();
        else if (unit == Player2)
            Slot2.SetNoReady();
        else if (unit == Player3)
            Slot3.SetNoReady();

        SetMainButtonState();
    }

    /// <summary>
    /// slot is zero-based (0–2) while stat panel seats are one-based, so slot 0 becomes panel seat
    /// 1; a seat is filled only when it is empty and slot matches it.
    /// </summary>
    public void SetPlayer(long heroIndex, int slot, bool isMaster)
    {
        GameUnit player = CreatePlayer(heroIndex);

        if (Player1 == null && slot == 0)
        {
            Player1 = player;
            PlayerStatWnd.SetPlayer(Player1, 1, isMaster);
            Slot1.SetNoReady();
        }
        else if (Player2 == null && slot == 1)
        {
            Player2 = player;
            PlayerStatWnd.SetPlayer(Player2, 2, isMaster);
            Slot2.SetNoReady();
        }
        else if (Player3 == null && slot == 2)
        {
            Player3 = player;
            PlayerStatWnd.SetPlayer(Player3, 3, isMaster);
            Slot3.SetNoReady();
        }

        // Runs whether or not a seat was filled.
        PostCreatePlayer(player);
        SetMainButtonState();
    }

    public void ResetAllPlayerStat()
    {
        // Visits seats 0–2, skips empty ones and refreshes stat panel seat i + 1 when it exists.
        for (int i = 0; i < 3; ++i)
        {
            if (i == 0 && Player1 == null)
                continue;
            else if (i == 1 && Player2 == null)
                continue;
            else if (i == 2 && Player3 == null)
                continue;

            if (PlayerStatWnd.GetSlot(i + 1) != null)
                PlayerStatWnd.GetSlot(i + 1).SetStat();
        }
    }

    /// <summary>
    /// Reuses the unit GameUnitManager already has for heroIndex, otherwise builds one from
    /// ActorManager's record.
    /// </summary>
    GameUnit CreatePlayer(long heroIndex)
    {
        GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroIndex);

        if (unit == null)
        {
            DataRecord record = ActorManager.GetDataFromIndex(heroIndex);

            unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(heroIndex, record, false);
        }

        return unit;
    }

    void PostCreatePlayer(GameUnit unit)
    {
        // Non-avatar units go into InviteManager's excluded users, keyed by Status.ID parsed as a
        // long; long.Parse throws if the ID is not numeric.
        if (unit != null && !unit.IsAvatar)
        {
            MonoSingletonWithCreateDontDestory<InviteManager>.Instance.AddExceptUser(long.Parse(unit.Status.ID));
        }
    }

    public void RemovePlayer(long heroIndex)
    {
        // Seats are matched by comparing Status.ID with heroIndex's decimal string, e.g. 1052
        // matches "1052"; each seat is checked on its own, so every seat holding that ID is
        // cleared.
        string uid = heroIndex.ToString();

        if (Player1 != null && Player1.Status.ID == uid)
        {
            Slot1.SetEmptySlot();
            PlayerStatWnd.SetActive(1, false);
            RemovePlayer(Player1);

            Player1 = null;
        }

        if (Player2 != null && Player2.Status.ID == uid)
        {
            Slot2.SetEmptySlot();
            PlayerStatWnd.SetActive(2, false);
            RemovePlayer(Player2);

            Player2 = null;
        }

        if (Player3 != null && Player3.Status.ID == uid)
        {
            Slot3.SetEmptySlot();
            PlayerStatWnd.SetActive(3, false);
            RemovePlayer(Player3);

            Player3 = null;
        }

        SetMainButtonState();
    }

    /// <summary>
    /// Undoes PostCreatePlayer and drops the unit from GameUnitManager; the avatar, or a unit
    /// without Status or ID, is left in place.
    /// </summary>
    void RemovePlayer(GameUnit unit)
    {
        if (unit != null && !unit.IsAvatar && unit.Status != null && !string.IsNullOrEmpty(unit.Status.ID))
        {
            MonoSingletonWithCreateDontDestory<InviteManager>.Instance.RemoveExceptUser(long.Parse(unit.Status.ID));
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(unit);
        }
    }

    /// <summary>
    /// Refreshes the panel seat of each seat that holds this unit.
    /// </summary>
    public void SetChangeEquipment(PlayerUnit unit)
    {
        if (Player1 != null && unit == Player1)
        {
            PlayerStatWnd.SetStat(1);
        }

        if (Player2 != null && unit == Player2)
        {
            PlayerStatWnd.SetStat(2);
        }

        if (Player3 != null && unit == Player3)
        {
            PlayerStatWnd.SetStat(3);
        }
    }

    /// <summary>
    /// Unity's GameObject truth test skips references that are unassigned or destroyed.
    /// </summary>
    void SetEnableOtherBtn(bool isEnable)
    {
        if (GoInvenBtn)
            GoInvenBtn.SetActive(isEnable);

        if (GoInviteBtn)
            GoInviteBtn.SetActive(isEnable);
    }

    public void NotiChatNewActive()
    {
        GoChatNewIcon.SetActive(MonoSingletonWithCreateDontDestory<ChatManager>.Instance.IsNewTab());
    }

    public void OnPressStartButton()
    {
        // Start and Ready pass the inventory check before any request is sent; Cancel sends its
        // request at once and shows the inventory and invite buttons again.
        if (MainBtnType == MainButtonType.StartBtn || MainBtnType == MainButtonType.ReadyBtn)
        {
            CheckInventory();
        }
        else if (MainBtnType == MainButtonType.CancelBtn)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidReadyCancel(HostID.HostID_Server, RmiContext.ReliableSend);
            SetEnableOtherBtn(true);
        }
    }

    void CheckInventory()
    {
        // True when the avatar has no weapon equipped, which blocks the request behind an OK-only
        // alert.
        bool isFullWeapon = !MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsEquip(eEQUIP_SLOT.WEAPON);
        int remainCard = Singleton<VData>.Instance.AvatarInvenMng.GetRemInvenCount(eINVENTORY.INVEN_CARD);
        int remainItem = Singleton<VData>.Instance.AvatarInvenMng.GetRemInvenCount(eINVENTORY.INVEN_ITEM);

        // Two or fewer free slots counts as nearly full: 2 card and 7 item slots left show only
        // the card warning, while 1 and 0 show the combined warning with both counts.
        bool isFullCard = remainCard <= 2;
        bool isFullItem = remainItem <= 2;

        if (isFullWeapon)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004),
                AlertPopupScript.BUTTONTYPE.OK);
            return;
        }

        if (isFullCard && isFullItem)
        {
            // Each warning hands ResultCheckInventory to a yes/no popup as its callback instead of
            // sending the request directly.
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(50186), remainItem, remainCard),
                AlertPopupScript.BUTTONTYPE.YESORNO, ResultCheckInventory);
            return;
        }

        if (isFullCard)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(50185), remainCard),
                AlertPopupScript.BUTTONTYPE.YESORNO, ResultCheckInventory);
            return;
        }

        if (isFullItem)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(50184), remainItem),
                AlertPopupScript.BUTTONTYPE.YESORNO, ResultCheckInventory);
            return;
        }

        // Neither inventory is nearly full, so the request goes out without a prompt.
        ResultCheckInventory();
    }

    void ResultCheckInventory()
    {
        if (MainBtnType == MainButtonType.StartBtn)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidStart(HostID.HostID_Server, RmiContext.ReliableSend);
        }
        else if (MainBtnType == MainButtonType.ReadyBtn)
        {
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidReady(HostID.HostID_Server, RmiContext.ReliableSend);
        }
        // Inventory and invite buttons are hidden once a start or ready request is sent; the
        // Cancel path shows them again.
        SetEnableOtherBtn(false);
    }

    public void OnPressInvenButton()
    {
        UIStateManager.SendEventMessage("OpenInventory");
    }

    public void OnPressPrivateRoom()
    {
        // Requests the opposite of what the check sprite shows; the sprite itself is set only by
        // SetPrivateRoom or Init.
        IsPrivateRoom = !SpritePrivteCheck.enabled;

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_RaidRoomSecret(HostID.HostID_Server, RmiContext.ReliableSend, IsPrivateRoom);
    }
    public void OnClickChat()
    {
        UIStateManager.SendEventMessage("OpenChattingPanel", ChatAppear.RaidRoom);
    }
    public void OnPressInvite()
    {
        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_FriendList(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, 
			Singleton<VData>.Instance.Player.index);
    }

    public void OnPressMercenary()
    {

    }

    public void SetPrivateRoom(bool pri)
    {
        IsPrivateRoom = pri;

        if (IsPrivateRoom)
        {
            SpritePrivteCheck.enabled = true;
        }
        else
        {
            SpritePrivteCheck.enabled = false;
        }
    }

    public void ShowChatBubble(ChatManager.ChatMsgInfo charInfo)
    {
        // Seats are matched by display name, and the first matching seat wins.
        if (Player1 != null && Player1.Status.Name == charInfo.Hero.m_name)
        {
            PlayerStatWnd.ShowChatBubble(1, charInfo);
        }
        else if (Player2 != null && Player2.Status.Name == charInfo.Hero.m_name)
        {
            PlayerStatWnd.ShowChatBubble(2, charInfo);
        }
        else if (Player3 != null && Player3.Status.Name == charInfo.Hero.m_name)
        {
            PlayerStatWnd.ShowChatBubble(3, charInfo);
        }
    }

    public void ExitRoom()
    {
        DestroyCreateObject();
    }

    /// <summary>
    /// RemovePlayer(GameUnit) skips the avatar, so only other units are released before all seat
    /// fields are cleared.
    /// </summary>
    void DestroyCreateObject()
    {
        if (PlayerStatWnd != null)
        {
            ResManager.Destroy(PlayerStatWnd.gameObject);
            PlayerStatWnd = null;
        }

        RemovePlayer(Player1);
        RemovePlayer(Player2);
        RemovePlayer(Player3);

        Player1 = null;
        Player2 = null;
        Player3 = null;
    }

    /// <summary>
    /// Must be run with StartCoroutine; it activates Collider, waits on count effects for 3, 2 and
    /// 1 in turn, then moves the game state to RaidState_Ready.
    /// </summary>
    public IEnumerator GameStartCount()
    {
        Collider.gameObject.SetActive(true);

        for (int i = 3; i > 0; --i)
        {
            yield return StartCoroutine(UIManager.getinstance.CorCountEffect(i));
        }

        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(RaidState_Ready));
    }
}
