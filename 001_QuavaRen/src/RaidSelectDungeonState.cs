/*
 * UI sub-state for choosing a raid group and difficulty inside a RaidEnterPopup. It keeps the
 * selection in Singleton<VData>.Instance.Raid and refreshes the popup through SetRaidInfo after
 * each change. On a raid select it runs CheckEnterRaid before requesting the first page of rooms.
 * The room list response opens RaidSelectRoomState and, if an invite was accepted, also joins the
 * invited room. CheckEnterRaid is static and shows one alert, for the first condition that fails.
 */
using System.Collections.Generic;
using UnityEngine;

public class RaidSelectDungeonState : UISubState_Base
{
    /// <summary>
    /// Group data for the current selection; OnDifficultyClick uses its m_group_id.
    /// </summary>
    public QuavaRen.CRaidGroupInfo RaidGroup;

    protected RaidEnterPopup RaidEnterObject;

    public RaidSelectDungeonState()
    { }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        // Parameter 0 must be the RaidEnterPopup; every later call goes through it.
        RaidEnterObject = GetParam<RaidEnterPopup>(0);
        RaidGroup = Singleton<VData>.Instance.Raid.GetSelectGroupData();

        // 이게 있어야만 최초에 설정한 정보가 들어간다
        RaidEnterObject.SetRaidInfo(GetRaidGroupTableSelected(), GetRaidTableSelected(), RaidGroup);

        // OnActive shows the popup's selection panel.
        OnActive();
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // An accepted invite jumps straight to its raid: EnterReserveRoom selects it and then runs
        // ClickRaidSelect.
        if (MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsAcceptRecvInvite)
            RaidEnterObject.EnterReserveRoom(ClickRaidSelect);
    }

    private Table_RAID_GROUP GetRaidGroupTableSelected()
    {
        int groupIndex = Singleton<VData>.Instance.Raid.GetSelectGroupIndex();
        if (groupIndex > 0)
            return TableManager.Get<Table_RAID_GROUP>(groupIndex);

        return null;
    }

    private Table_RAID GetRaidTableSelected()
    {
        int selectedRaidIndex = Singleton<VData>.Instance.Raid.GetSelectRaidIndex();
        if (selectedRaidIndex > 0)
            return TableManager.Get<Table_RAID>(selectedRaidIndex);

        return null;
    }

    private int GetRaidConditionEpIndex()
    {
        var tableRaid = GetRaidTableSelected();
        if (tableRaid != null)
            return tableRaid.condition_Episode.index;

        // Returns 0 when no raid is selected.
        return 0;
    }

    public override void OnActive()
    {
        base.OnActive();
        SetUIActive(true);
    }

    public override void OnInactive()
    {
        base.OnInactive();
        SetUIActive(false);

        // for Case : Subinfo Open > 세팅 버튼 누르고 > 나갔을때 서브인포만 남는 것을 방지
        if (Popup != null)
            RemovePopup(false);
    }

    private void SetUIActive(bool act)
    {
        // Only the selection panel is toggled here.
        if (RaidEnterObject != null) RaidEnterObject.RaidSelectBefore.SetActive(act);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx evt = msg as EventMessageEx;

        switch (msg.Msg)
        {
            case "ClickRaidType":
            {
                // The event carries the tab index; the group data is read back after the index is
                // stored.
                Singleton<VData>.Instance.Raid.SetSelectRaidGroupIndex(evt.GetInParam<int>(0));
                RaidGroup = Singleton<VData>.Instance.Raid.GetSelectGroupData();

                RaidEnterObject.SetRaidInfo(GetRaidGroupTableSelected(), GetRaidTableSelected(), RaidGroup);
                break;
            }

            case "OnDifficultyClick":
                {
                    // The mode is stored, then the new flag for that group and mode is cleared,
                    // and SetRaidInfo refreshes the badges.
                    Singleton<VData>.Instance.Raid.SetSelectRaidMode(evt.GetInParam<RaidMode>(0));
                    Singleton<VData>.Instance.Raid.SetRaidNew((int)RaidGroup.m_group_id, evt.GetInParam<RaidMode>(0), false);
                    RaidEnterObject.SetRaidInfo(GetRaidGroupTableSelected(), GetRaidTableSelected(), RaidGroup);
                    break;
                }

            case "RefeshRaidType":
            {
                RaidEnterObject.SetRaidInfo(GetRaidGroupTableSelected(), GetRaidTableSelected(), RaidGroup);
                break;
            }

            // ClickRaidSelect and ClickRaidDisableSelect run the same check, so a disabled button
            // still reports why entry fails.
            case "ClickRaidSelect":
                {
                    ClickRaidSelect();
                    break;
                }

            case "ClickRaidDisableSelect":
                {
                    ClickRaidSelect();
                    break;
                }

            case "OpenCardInventory":
            {
                RecursiveSetParentPopup((int)BasisType.SCREEN, typeof(InventoryState), InvenPanelManager.TapState.CardEquip);
                break;
            }

            case "RES_RaidRoomList":
            {
                // A message that is not an EventMessageEx gives a null list.
                var roomList = (evt == null) ? null : evt.GetInParam<List<QuavaRen.CRoomSummInfo>>(0);
                SetParentPopup(typeof(RaidSelectRoomState), RaidEnterObject, roomList, RaidGroup);
                if (MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsAcceptRecvInvite)
                {
                    InviteRaidInfo raidInfo = MonoSingletonWithCreateDontDestory<InviteManager>.Instance.RecvInviteInfo as InviteRaidInfo;
                    // With an accepted invite, the invited room is joined by its server address
                    // and room ID right after the list opens, and the flag is cleared so this
                    // happens only once.
                    if (raidInfo != null && raidInfo.RaidAddr != null)
                        Battle_RaidMakeRoom.BattleToRaidEnterRoom(raidInfo.RaidAddr.addr, raidInfo.RaidAddr.port, raidInfo.SvrRoomID);

                    MonoSingletonWithCreateDontDestory<InviteManager>.Instance.IsAcceptRecvInvite = false;
                }

                break;
            }

            case "OpenItemDescPopup":
                {
                    // The other kind of description popup is removed first, so only one is open at
                    // a time.
                    RemovePopup(typeof(CardDescriptionPopupState));
                    CloseAddPopup(typeof(ItemDescriptionPopupState), typeof(ItemDescriptionPopupState), ItemDescPopupAppear.RaidEnterPop, evt.InParams[0] as ItemSlot);                
                }
                break;
            case "OpenCardDescPopup":
                {
                    RemovePopup(typeof(ItemDescriptionPopupState));
                    CloseAddPopup(typeof(CardDescriptionPopupState), typeof(CardDescriptionPopupState), CardDescPopupAppear.RaidEnterPop, evt.InParams[0] as CardSlot);
                }break;
        }
    }

    public void OpenChapter()
    {
        // Opens the chapter map at the raid's required episode; CheckEnterRaid offers this as the
        // YES action of its level and episode alerts.
        RecursiveSetParentPopup((int)BasisType.SCREEN, typeof(ChapterMapState), GetRaidConditionEpIndex());
    }

    private void ClickRaidSelect()
    {
        var info = GetRaidTableSelected();

        // The room list is requested only when every entry condition passes; a failure has already
        // shown its alert.
        if (CheckEnterRaid(info, OpenChapter))
        {
            RaidSelectRoomState.ReqStartRoomList(Singleton<VData>.Instance.Raid.GetSelectRaidIndex());
        }
    }

    /// <summary> 레이드 입장에 대한 UI처리 처리. 입장 조건 불충분하다면 해당 사항에 대한 메시지박스를 출력합니다. 성공 시 true 반환 </summary>
    public static bool CheckEnterRaid(Table_RAID info, Method.FunctionVoid cb, bool isCloseAfterCbForCancel = true)
    {
        // A missing raid table logs an error and shows no alert.
        if (info == null)
        {
            Debug.LogError("Table_RAID Is Null");
            return false;
        }

        Table_MAP_EPISODE mapEpitsode = TableManager.Get<Table_MAP_EPISODE>(info.condition_Episode.index);
        string strEpisode = string.Empty;

        // If the episode table is missing, the episode name in the messages is empty.
        if (mapEpitsode != null)
            strEpisode = TableHelper.GetText(mapEpitsode.episode_String.index);

        // Note the senses: isEmptyTicket, isShortAp and isMaxLevel are true on failure, while
        // isLevelCondition and isEpisodeClear are true on success.
        bool isEmptyTicket = CheckTicket(info);
        bool isShortAp = CheckAP(info);
        bool isLevelCondition = CheckLevel(info);
        bool isEpisodeClear = CheckEpisode(info);
        bool isMaxLevel = CheckMaxLevel(info);

        // The checks below run in a fixed order, and only the first failure is shown; a missing
        // weapon comes first.
        bool isEquipWP = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsEquip(eEQUIP_SLOT.WEAPON);

        if (isEquipWP == false)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty
                , string.Empty, string.Empty, true, null, true);
            return false;
        }

        // When level and episode both fail, one combined YES/NO alert is shown, even above the
        // maximum level; for example, level 50 with a range of 10 to 40 and the episode not
        // cleared lands here.
        if (isLevelCondition == false && isEpisodeClear == false)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(70015), info.entrance_Min_Lv, info.entrance_Max_Lv, strEpisode), AlertPopupScript.BUTTONTYPE.YESORNO, null
                , TableHelper.GetText(70019), TableHelper.GetText(70018), string.Empty, true, cb, isCloseAfterCbForCancel);
            return false;
        }

        // Above the maximum, only an OK alert with no callback is shown, because this is checked
        // before the general level case.
        if (isMaxLevel)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(70016), info.entrance_Min_Lv, info.entrance_Max_Lv), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty
                                , string.Empty, string.Empty, true, null, true);
            return false;
        }

        // Reached when the level is outside the range but not above the maximum; YES runs cb.
        if (isLevelCondition == false)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(70016), info.entrance_Min_Lv, info.entrance_Max_Lv), AlertPopupScript.BUTTONTYPE.YESORNO, null
                                , TableHelper.GetText(70019), TableHelper.GetText(70018), string.Empty, true, cb, isCloseAfterCbForCancel);
            return false;
        }

        if (isEpisodeClear == false)
        {
            UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(70017), strEpisode), AlertPopupScript.BUTTONTYPE.YESORNO, null
                                , TableHelper.GetText(70019), TableHelper.GetText(70018), string.Empty, true, cb, isCloseAfterCbForCancel);
            return false;
        }

        // Short on both AP and tickets gives one OK alert; short on AP alone offers the shop, and
        // short on tickets alone gives an OK alert.
        if (isShortAp && isEmptyTicket == true)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(10253), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty
                                , string.Empty, string.Empty, true, null, true);
            return false;
        }

        if (isShortAp == true)
        {
            // The YES action of this alert opens the shop.
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(10254), AlertPopupScript.BUTTONTYPE.YESORNO, MonoSingletonWithCreate<ShopStateManager>.Instance.OpenShopEtc, 
                                                    string.Empty, string.Empty, string.Empty, true, null, true);
            return false;
        }

        if (isEmptyTicket == true)
        {
            UIManager.getinstance.AlertPopupState(TableHelper.GetText(10252), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty
                                , string.Empty, string.Empty, true, null, true);
            return false;
        }

        return true;
    }

    private static bool CheckTicket(Table_RAID info)
    {
        if (info != null)
        {
            // True means fewer cost items are held than cost_Item_Count; for example, a cost of 2
            // with 1 held returns true.
            if (info.cost_Item != null)
                return info.cost_Item_Count > Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(info.cost_Item.index);
            else
                Debug.LogError(string.Format("Invalid cost_item, Table_RAID : {0}", info.index));
        }
        return true;
    }

    private static bool CheckAP(Table_RAID info)
    {
        // True when current action points are below the cost.
        return (info != null) ? Singleton<VData>.Instance.Player.actionPoint < info.action_Point_Cost : true;
    }

    private static bool CheckLevel(Table_RAID info)
    {
        // True when the level lies within entrance_Min_Lv to entrance_Max_Lv, as
        // GameUtility.IsInner judges it.
        return (info != null) ? GameUtility.IsInner(Singleton<VData>.Instance.Player.level, info.entrance_Min_Lv, info.entrance_Max_Lv) : true;
    }

    private static bool CheckMaxLevel(Table_RAID info)
    {
        // True only when the level exceeds entrance_Max_Lv.
        return (info != null) ? Singleton<VData>.Instance.Player.level > info.entrance_Max_Lv : true;
    }

    private static bool CheckEpisode(Table_RAID info)
    {
        // True when the required episode is cleared.
        return (info != null) ? Singleton<VData>.Instance.EpisodeMng.IsClearEpisode(info.condition_Episode.index) : true;
    }
}
