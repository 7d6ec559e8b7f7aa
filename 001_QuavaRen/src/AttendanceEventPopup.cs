/*
 * Builds the event attendance popup from a CUserAttendanceStamp. OnEnter stores the stamp and, if
 * it is non-null, fills the title, end-date and day labels. It then hands one EventStampData per
 * reward row of the event's stamp table to the matching AttendanceEventItem. The seven m_isReward
 * flags reduce to one index, the last flag set, and every row is classified against that index as
 * already rewarded, being rewarded now, or not yet reached. The nested EventStampData struct and
 * StampRewardType enum are what AttendanceEventItem reads.
 */
using System;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class AttendanceEventPopup : MonoBehaviour
{
    public AttendanceEventItem[] AttendanceEventItems;

    [SerializeField]
    private UILabel LabelTitle;
    [SerializeField]
    private UILabel LabelTitleShadow;
    [SerializeField]
    private UILabel LabelTimer;
    [SerializeField]
    private UILabel LabelDay;

    private CUserAttendanceStamp AttendanceStamp;

    public void OnEnter(CUserAttendanceStamp attendanceStamp)
    {
        this.AttendanceStamp = attendanceStamp;
        // A null stamp leaves every label and slot untouched.
        if (AttendanceStamp == null)
        {
            return;
        }
        RenewalText();
        RenewalItems();
    }

    #region Renewal
    private void RenewalText()
    {
        string titleName = GetTitleName(AttendanceStamp.m_templateID);
        LabelTitle.text = titleName;
        LabelTitleShadow.text = titleName;

        DateTime endDateTime;
        // A parsable end date is shown as year-month-day without zero padding; otherwise the raw
        // string is shown after the same label.
        if (DateTime.TryParse(AttendanceStamp.m_eventEndDate, out endDateTime) == true)
        {
            LabelTimer.text = string.Format("{0} : {1}-{2}-{3}",
                                            TableHelper.GetText(82011), endDateTime.Year, endDateTime.Month, endDateTime.Day);
        }
        else
        {
            LabelTimer.text = string.Format("{0} : {1}", TableHelper.GetText(82011), AttendanceStamp.m_eventEndDate);
        }

        // The day counter is 1-based: an index of 2 from GetRewardIndex shows 3.
        LabelDay.text = string.Format("{0} {1}",
                                      GetRewardIndex() + 1, TableHelper.GetText(98401));
    }

    private void RenewalItems()
    {
        Table_EVENT_STAMP table = TableManager.Get<Table_EVENT_STAMP>(AttendanceStamp.m_templateID);
        if (table == null)
        {
            Debug.LogError("Table_EVENT_STAMP Is Null // Index : " + AttendanceStamp.m_templateID);
            return;
        }

        List<Table_STAMP_REWARD> rewardList = table.stamp_Group;
        if (GameUtility.IsNullOrEmpty(rewardList) == true)
        {
            Debug.LogError("List<Table_STAMP_REWARD> Is Null Or Empty");
            return;
        }

        List<EventStampData> eventStampDataList = GetEventStampList(rewardList);
        if (eventStampDataList == null)
        {
            Debug.LogError("List<EventStampData> is Null Or Empty");
            return;
        }

        // Rows beyond the number of item slots are skipped, and slots beyond the number of rows
        // are never entered, so they keep their prefab state.
        for (int i = 0; i < eventStampDataList.Count; ++i)
        {
            if (GameUtility.OutOfRange(i, AttendanceEventItems))
            {
                continue;
            }

            AttendanceEventItems[i].OnEnter(eventStampDataList[i]);
        }
    }
    #endregion

    #region Util
    /// <summary>
    /// WelcomeBack, GoodCheck and unknown ids all share text 82007; only SpecialEvent uses 82008.
    /// </summary>
    private string GetTitleName(int templateID)
    {
        switch ((TitleName)templateID)
        {
            case TitleName.WelcomeBack:
                return TableHelper.GetText(82007);
            case TitleName.GoodCheck:
                return TableHelper.GetText(82007);
            case TitleName.SpecialEvent:
                return TableHelper.GetText(82008);
            default:
                return TableHelper.GetText(82007);
        }
    }

    private List<EventStampData> GetEventStampList(List<Table_STAMP_REWARD> tableDataList)
    {
        List<EventStampData> eventDataList = new List<EventStampData>();

        int lastIndex = GetRewardIndex();
        for (int i = 0; i < tableDataList.Count; ++i)
        {
            // Stamp numbers are 1-based for display, while classification uses the 0-based index.
            eventDataList.Add(new EventStampData(i + 1, tableDataList[i], GetStampRewardType(i, lastIndex)));
        }

        return eventDataList;
    }

    /// <summary>
    /// Later flags override earlier ones, so the result is the highest set flag: with flags 1 to 3
    /// set it returns 2. With no flag set it also returns 0, so the first slot is then classified
    /// as Rewarding.
    /// </summary>
    private int GetRewardIndex()
    {
        int lastIndex = 0;
        if (AttendanceStamp.m_isReward1 == true)
            lastIndex = 0;
        if (AttendanceStamp.m_isReward2 == true)
            lastIndex = 1;
        if (AttendanceStamp.m_isReward3 == true)
            lastIndex = 2;
        if (AttendanceStamp.m_isReward4 == true)
            lastIndex = 3;
        if (AttendanceStamp.m_isReward5 == true)
            lastIndex = 4;
        if (AttendanceStamp.m_isReward6 == true)
            lastIndex = 5;
        if (AttendanceStamp.m_isReward7 == true)
            lastIndex = 6;

        return lastIndex;
    }

    /// <summary>
    /// With lastIndex 2, indices 0 and 1 are Rewarded, 2 is Rewarding and 3 onward are DontReward,
    /// so only the slot at lastIndex animates.
    /// </summary>
    private StampRewardType GetStampRewardType(int index, int lastIndex)
    {
        if (index == lastIndex)
        {
            return StampRewardType.Rewarding;
        }
        else if (index < lastIndex)
        {
            return StampRewardType.Rewarded;
        }
        else
        {
            return StampRewardType.DontReward;
        }
    }
    #endregion

    public struct EventStampData
    {
        public int number;
        public Table_STAMP_REWARD RewardData;
        public StampRewardType RewardType;

        public EventStampData(int number, Table_STAMP_REWARD rewardData, StampRewardType rewardType)
        {
            this.number = number;
            this.RewardData = rewardData;
            this.RewardType = rewardType;
        }
    }

    public enum StampRewardType
    {
        Rewarded,
        Rewarding,
        DontReward
    }
}
