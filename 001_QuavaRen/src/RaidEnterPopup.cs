/*
 * Drives the raid entry popup. SetRaidType builds one cloned tab per raid group, and SetRaidInfo
 * refreshes the title, tab icon, dungeon info panel and new badges for the current selection. The
 * selection itself lives in Singleton<VData>.Instance.Raid: a tab press only broadcasts
 * "ClickRaidType", and the UI state that handles it writes the selection back and calls
 * SetRaidInfo again. Room list calls are forwarded to RaidRoomList. EnterReserveRoom maps a
 * received raid invite onto a group and difficulty, selects them, and then runs the caller's
 * callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class RaidEnterPopup : MonoBehaviour
{
    public UILabel Lb_TitleName;
    public UILabel Lb_TitleNameShadow;

    /// <summary>
    /// Panel shown while a raid is being chosen; RaidSelectDungeonState toggles it from OnActive
    /// and OnInactive.
    /// </summary>
    public GameObject RaidSelectBefore;
    /// <summary>
    /// Panel holding the room list; RaidSelectRoomState shows it while that state is active.
    /// </summary>
    public GameObject RaidSelectAfter;
    public UIWrapContent WrapContent;
    public UIScrollView ScrollView;

    /// <summary>
    /// Template tab: SetRaidType clones it once per group and hides it afterwards.
    /// </summary>
    public RaidEnterTab RaidEnterTab;
    public RaidDungeonInfo RaidInfo;
    public RaidRoomListCtrl RaidRoomList;

    /// <summary>
    /// Clones made by SetRaidType, kept in raid list order; SetRaidTabImage, OnPressGroupRaidType
    /// and RenewalRaidNewIcon all walk this list.
    /// </summary>
    private List<RaidEnterTab> RaidEnterTabList = new List<RaidEnterTab>();

    void Awake()
    {
        // Starts on the selection panel, with the room list hidden until a room state shows it.
        RaidSelectBefore.gameObject.SetActive(true);
        RaidSelectAfter.gameObject.SetActive(false);
    }

    public void SetRaidInfo(Table_RAID_GROUP selectRaidGroupTable, Table_RAID selectRaidTable, QuavaRen.CRaidGroupInfo raidGroup)
    {
        // With no selected group, the title, tab icon and info setup are skipped and the info
        // panel is only hidden; the badges below are refreshed either way.
        if (selectRaidGroupTable != null)
        {
            Lb_TitleNameShadow.text = Lb_TitleName.text = TableHelper.GetText(selectRaidGroupTable.raid_Name.index);

            SetRaidTabImage(selectRaidGroupTable);
            RaidInfo.OnEnter(selectRaidTable, raidGroup);
        }

        RaidInfo.SetVisible(selectRaidGroupTable != null);

        RenewalRaidNewIcon();
    }


    public void SetRaidType(List<QuavaRen.CRaidGroupInfo> raidList)
    {
        // maxIndex is count - 1, so a null or empty list gives -1; for example, 4 raids give
        // indices 0 to 3.
        WrapContent.minIndex = 0; WrapContent.maxIndex = (raidList != null ? raidList.Count : 0) - 1;

        if (raidList != null)
        {
            for (int i = 0; i < raidList.Count; ++i)
            {
                // Group id 0, and ids with no Table_RAID_GROUP, get no tab, but i still counts
                // them, so a tab's index stays its position in raidList.
                int groupIndex = (int)raidList[i].m_group_id;
                if (groupIndex == 0)
                    continue;

                Table_RAID_GROUP groupTable = TableManager.Get<Table_RAID_GROUP>(groupIndex);
                if (groupTable != null)
                {
                    RaidEnterTab enterTab = Instantiate<RaidEnterTab>(RaidEnterTab);
                    // The i + 1 suffix matters for order, because SortAlphabetically below
                    // arranges the children by name.
                    enterTab.name += (i + 1).ToString();
                    enterTab.SetIndex(i);
                    enterTab.SetGroupIndex(groupIndex);
                    enterTab.SetText(groupTable.raid_Name.index);
                    enterTab.gameObject.SetActive(true);

                    RaidEnterTabList.Add(enterTab);

                    SetRaidTabImage(i, groupTable);

                    GameUtility.AddChild(enterTab.transform, WrapContent.transform, Vector3.zero);
                }
            }
        }

        // Springing is stopped before the children are sorted by name and the wrap content is
        // reset around the new tabs.
        ScrollView.DisableSpring();
        WrapContent.SortAlphabetically();
        NGUIUtility.ResetWrapContent(ScrollView, WrapContent);

        // The template is hidden only after all clones exist; each clone was activated on its own
        // when it was created.
        RaidEnterTab.gameObject.SetActive(false);
    }

    public void SetRaidTabImage(Table_RAID_GROUP selectRaidGroupTable)
    {
        // Uses the group index stored in VData as the tab index.
        SetRaidTabImage(Singleton<VData>.Instance.Raid.SelectRaidGroupIndex, selectRaidGroupTable);
    }

    public void SetRaidTabImage(int index, Table_RAID_GROUP selectRaidGroupTable)
    {
        // The tab is found by its raid list index, as skipped groups leave no tab; a missing tab is skipped without effect.
        RaidEnterTab enterTab = RaidEnterTabList.Find(tab => tab.SelectIndex == index);
        if (enterTab == null)
            return;

        // The raid for the tab comes from VData's mapping of the index; if no Table_RAID exists,
        // the tab keeps its current texture.
        Table_RAID table = TableManager.Get<Table_RAID>(GetRaidIndex(index));
        if (table == null)
            return;

        enterTab.SetTexture(table.raid_Tap_Icon_Name);
    }

    private int GetRaidIndex(int index)
    {
        return Singleton<VData>.Instance.Raid.GetSelectRaidIndex(index);
    }

    public void SetRaidRoomList(List<QuavaRen.CRoomSummInfo> roomList, int startIndex, bool isEndList)
    {
        RaidRoomList.SetRaidRoomList(roomList, startIndex, isEndList);
    }

    public void ClickRoomListEvent(int index)
    {
        RaidRoomList.SetSelectRaidRoom(index);
    }

    public void OnPressGroupRaidType(int index)
    {
        // Negative indexes are ignored, so nothing is broadcast.
        if (index >= 0)
        {
            // The state layer receives this event and stores the selection; each tab is then told
            // the chosen index so it can update its highlight.
            UIStateManager.SendEventMessage("ClickRaidType", index);

            for (int i = 0; i < RaidEnterTabList.Count; ++i)
                RaidEnterTabList[i].SetActiveSelect(index);
        }
    }

    public void RenewalRaidNewIcon()
    {
        for (int i = 0; i < RaidEnterTabList.Count; ++i)
        {
            // Each tab's badge is looked up in VData by the tab's group id, not by its list
            // position.
            RaidEnterTabList[i].SetActiveNew(Singleton<VData>.Instance.Raid.IsRaidNewGroup(RaidEnterTabList[i].GroupIndex));
        }

        // The right frame's own tab badges are refreshed as well.
        RaidInfo.RaidDungeonRightFrame.RenewalTabNewIcon();
    }

    // 던전 입장 창 나가기
    public void OnPressRaidExit()
    {
        UIStateManager.SendEventMessage("ClosePopup");
    }

    public void EnterReserveRoom(Method.FunctionVoid callback)
    {
        // Only a stored invite that is an InviteRaidInfo is acted on; any other invite leaves the
        // popup unchanged and the callback is not run.
        if (MonoSingletonWithCreateDontDestory<InviteManager>.Instance.RecvInviteInfo == null)
            return;

        InviteRaidInfo raidInfo = MonoSingletonWithCreateDontDestory<InviteManager>.Instance.RecvInviteInfo as InviteRaidInfo;
        if (raidInfo != null)
        {
            // raidData is {group position, difficulty}; for example, {2, 1} is the Hard raid of
            // the third group enumerated.
            int[] raidData = GetReserveRaidData(raidInfo.RaidID);
            if (raidData != null)
            {
                OnPressGroupRaidType(raidData[0]);
                // Difficulty 0, 1 and 2 map to Normal, Hard and Expert; any other value stops
                // here, with no refresh and no callback.
                if (raidData[1] == 0)
                    Singleton<VData>.Instance.Raid.SetSelectRaidMode(RaidMode.Normal);
                else if (raidData[1] == 1)
                    Singleton<VData>.Instance.Raid.SetSelectRaidMode(RaidMode.Hard);
                else if (raidData[1] == 2)
                    Singleton<VData>.Instance.Raid.SetSelectRaidMode(RaidMode.Expert);
                else
                    return;

                // 전체 정보 갱싱 후 찾기
                Singleton<VData>.Instance.Raid.SetSelectRaidGroupIndex(raidData[0]);
                // The group index is also set directly, so this refresh reads the invite's group
                // and mode back from VData.
                SetRaidInfo(GetRaidGroupTableSelected(), GetRaidTableSelected(), Singleton<VData>.Instance.Raid.GetSelectGroupData());

                // RaidSelectDungeonState passes ClickRaidSelect here, which checks the entry
                // conditions and requests the room list.
                if (callback != null)
                    callback();
            }
        }
    }

    private int[] GetReserveRaidData(int raidID)
    {
        int[] raidData = new int[2];    // 0 : 그룹 Index, 1 : 난이도

        // Walks every Table_RAID_GROUP in the manager's enumeration order; raidData[0] counts
        // every entry seen, including null or unnamed ones, because it is incremented for each.
        var enumerator = TableManager.Get<Table_RAID_GROUP>();
        while (enumerator.MoveNext())
        {
            Table_RAID_GROUP group = enumerator.Current.Value as Table_RAID_GROUP;
            if (group != null && group.raid_Name != null)
            {
                // Reset for each group; it stays -1 when none of the three difficulties holds
                // raidID.
                raidData[1] = -1;

                if (group.raid_Normal_Data != null && group.raid_Normal_Data.index == raidID)
                    raidData[1] = 0;
                else if (group.raid_Hard_Data != null && group.raid_Hard_Data.index == raidID)
                    raidData[1] = 1;
                else if (group.raid_Expert_Data != null && group.raid_Expert_Data.index == raidID)
                    raidData[1] = 2;

                if (raidData[1] != -1)
                    return raidData;
            }

            raidData[0]++;
        }

        // No group references raidID.
        return null;
    }

    private Table_RAID_GROUP GetRaidGroupTableSelected()
    {
        int groupIndex = Singleton<VData>.Instance.Raid.GetSelectGroupIndex();
        // A group index of 0 or below means nothing is selected.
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
}
