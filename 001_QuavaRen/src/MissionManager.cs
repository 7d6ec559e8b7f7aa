/*
 * Shows daily, weekly and event missions in one wrap-content scroll list, one tab at a time, with
 * a badge on each tab that MissionStateManager reports as having a done mission. OnClickTab first
 * clears the new marks of the tab being left. OnClickTabForce then switches tab, and RenewalUI
 * sizes the list, resets the scroll and refreshes the badges. The item callback fetches the
 * matching list from MissionStateManager for every row, substituting an empty list when the stored
 * one is rejected.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class MissionManager : MonoBehaviour
{
    public UICommonTabNewWithMultiText TabDaily;
    public UICommonTabNewWithMultiText TabWeek;
    public UICommonTabNewWithMultiText TabEvent;

    public UIScrollView ScrollView;
    public UIWrapContent WrapContent;

    /// <summary>
    /// Awake does not set this, so it starts at the enum's default value until OnClickTabForce
    /// runs, and OnClickTab with that value is ignored.
    /// </summary>
    public MissionTabType TabType { get; private set; }

    void Awake()
    {
        if (TabDaily != null) TabDaily.SetString(StringTableID.StringTable_ID_59002);

        if (TabWeek != null) TabWeek.SetString(StringTableID.StringTable_ID_59003);

        if (TabEvent != null) TabEvent.SetString(StringTableID.StringTable_ID_59004);
    }

    public void OnClickTab(MissionTabType type)
    {
        if (TabType == type)
            return;

        // Entering the Event tab marks the current event missions as confirmed in local app info
        // and saves that info immediately.
        if (type == MissionTabType.Event)
        {
            MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.OnConfirmEventMissionList(MonoSingletonWithCreate<MissionStateManager>.Instance.EventMissionList);
            LocalAppInfo.SaveLocalAppInfo(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo);
        }

        // Runs before TabType changes, so the new marks removed are those of the tab being left.
        RemoveNewCurrentTab();
        OnClickTabForce(type);
    }

    public void OnClickTabForce(MissionTabType type)
    {
        TabType = type;
        TabDaily.SetEnable(type == MissionTabType.Day);
        TabWeek.SetEnable(type == MissionTabType.Week);
        TabEvent.SetEnable(type == MissionTabType.Event);
        RenewalUI();
    }

    public void RenewalUI()
    {
        WrapContent.minIndex = 0;

        if (TabType == MissionTabType.Day || TabType == MissionTabType.Week)
        {
            // maxIndex is count minus one: 5 missions give 4, and none gives -1. A tab value
            // outside the three leaves the previous maxIndex.
            WrapContent.maxIndex = GetMissionList(TabType).Count - 1;
        }
        else if (TabType == MissionTabType.Event)
        {
            WrapContent.maxIndex = GetEventMissionList().Count - 1;
        }

        WrapContent.onInitializeItem = OnInitializeItem;
        WrapContent.isRestrictWithinPanel = false;
        // Unlike the mail list, every renewal resets the scroll position.
        NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
        RenewalNew();
    }

    public void RenewalNew()
    {
        TabDaily.SetEnableNew(MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDoneTabType(MissionTabType.Day));
        TabWeek.SetEnableNew(MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDoneTabType(MissionTabType.Week));
        TabEvent.SetEnableNew(MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDoneTabType(MissionTabType.Event));
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        MissionWindowItem item = go.GetComponent<MissionWindowItem>();
        if (item == null)
        {
            Debug.LogError("MissionWindowItem Is Null");
            return;
        }

        if (TabType == MissionTabType.Day || TabType == MissionTabType.Week)
        {
            // The list is fetched again for each row, so rows reflect MissionStateManager's
            // current lists.
            List<CUserMission> data = GetMissionList(TabType);

            if (GameUtility.OutOfRange(realIndex, data))
            {
                go.SetActive(false);
                return;
            }

            go.SetActive(true);
            item.Init(data[realIndex]);
        }
        else if (TabType == MissionTabType.Event)
        {
            List<CUserEventMission> data = GetEventMissionList();

            if (GameUtility.OutOfRange(realIndex, data))
            {
                go.SetActive(false);
                return;
            }

            go.SetActive(true);
            item.Init(data[realIndex]);
        }
    }

    List<CUserMission> GetMissionList(MissionTabType tabType)
    {
        List<CUserMission> mission = null;

        if (tabType == MissionTabType.Day)
        {
            mission = MonoSingletonWithCreate<MissionStateManager>.Instance.DailyMissionList;
        }
        else if (tabType == MissionTabType.Week)
        {
            mission = MonoSingletonWithCreate<MissionStateManager>.Instance.WeekMissionList;
        }

        // Any other tab, or a list that GameUtility.OutOfRange rejects at index 0, yields a new
        // empty list instead of the stored one.
        return (!GameUtility.OutOfRange(0, mission)) ? mission : new List<CUserMission>();
    }

    List<CUserEventMission> GetEventMissionList()
    {
        List<CUserEventMission> mission = MonoSingletonWithCreate<MissionStateManager>.Instance.EventMissionList;

        return (!GameUtility.OutOfRange(0, mission)) ? mission : new List<CUserEventMission>();
    }

    /// <summary>
    /// Removes from the new-mark dictionary every key that matches a mission in the current tab.
    /// Daily and weekly use template ids and event missions use event indexes; keys belonging to
    /// other tabs stay.
    /// </summary>
    public void RemoveNewCurrentTab()
    {
        if (TabType == MissionTabType.Day || TabType == MissionTabType.Week)
        {
            Dictionary<int, bool> dic = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic;
            if (GameUtility.OutOfRange(0, dic) == false)
            {
                List<CUserMission> mission = GetMissionList(TabType);
                for (int i = 0; i < mission.Count; ++i)
                {

                    if (dic.ContainsKey(mission[i].m_templateID))
                    {
                        Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic.Remove(mission[i].m_templateID);
                    }
                }
            }
        }
        else if (TabType == MissionTabType.Event)
        {
            Dictionary<long, bool> dic = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic;
            if (GameUtility.OutOfRange(0, dic) == false)
            {
                List<CUserEventMission> mission = GetEventMissionList();
                for (int i = 0; i < mission.Count; ++i)
                {

                    if (dic.ContainsKey(mission[i].m_index))
                    {
                        Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic.Remove(mission[i].m_index);
                    }
                }
            }
        }
    }
}
