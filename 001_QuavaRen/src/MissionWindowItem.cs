/*
 * Fills one row of the mission list from either a regular mission or an event mission, whichever
 * Init received last. Each Init clears the other data field, and RenewalUI then redraws the title
 * and description, the reward button, the reward icon and the progress gauge in turn, each
 * branching on which field is set. Regular missions take names, descriptions and rewards from the
 * mission table, while event missions carry their own title, reward and end date and use a
 * condition table only for the description. Pressing the reward button raises a UI event carrying
 * the row's data.
 */
using System;
using UnityEngine;
using QuavaRen;

public class MissionWindowItem : UIListItem
{
    public UISprite SprNew;
    public UISprite SprDim;
    public UISprite SprComplete;
    public UISprite SprRewardBtnOff;

    public UILabel LblTitle;
    public UILabel LblDesc;
    public UILabel LblRewardBtn;
    public UILabel LblEventEndTime;

    public UIProgressBar Progress;
    public UILabel LabelGauge;

    public IconSlot IconSlot;

    /// <summary>
    /// At most one of these is non-null after Init; rows are reused, so each Init replaces both.
    /// </summary>
    CUserMission MissionData;
    CUserEventMission EventMissionData;

    public void Init(CUserMission data)
    {
        MissionData = data;
        EventMissionData = null;
        RenewalUI();
    }

    public void Init(CUserEventMission data)
    {
        EventMissionData = data;
        MissionData = null;
        RenewalUI();
    }

    void RenewalUI()
    {
        // Both are null before any Init or after Init with null; the row then keeps whatever it
        // showed before.
        if (MissionData == null && EventMissionData == null)
        {
            Debug.LogError("MissionData is null!!");
            return;
        }

        RenewalTitle();
        RenewalButton();
        RenewalSlot();
        RenewalProgress();
    }

    void RenewalTitle()
    {
        bool isNew = false;

        if (MissionData != null)
        {
            Table_MISSION data = TableManager.Get<Table_MISSION>(MissionData.m_templateID);
            // A missing table row returns early, leaving the title, description and new mark from
            // the row's previous use.
            if (data == null)
                return;

            LblTitle.text = TableManager.Get<Table_QUEST_STRING>(data.name.index).text;
            // The description template receives the formatted maximum, then the progress is
            // appended. A template of "Win {0} battles" with count 250 and maximum 1000 prints
            // "Win 1,000 battles (250/1,000)", using the current culture's n0 group separators.
            LblDesc.text =
                string.Format("{0} ({1}/{2})",
                    string.Format(TableManager.Get<Table_QUEST_STRING>(data.description.index).text, MissionData.m_condition_count_max.ToString("n0")),
                    MissionData.m_condition_count.ToString("n0"),
                    MissionData.m_condition_count_max.ToString("n0"));

            if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic.ContainsKey(MissionData.m_templateID))
            {
                isNew = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic[MissionData.m_templateID];
            }
        }
        else if (EventMissionData != null)
        {
            LblTitle.text = EventMissionData.m_title;

            // Cleared first, so an event condition with no description row shows an empty line
            // rather than a stale one.
            LblDesc.text = string.Empty;
            Table_EVENT_MISSON_CONDITIONTYPE_DESC data = TableManager.Get<Table_EVENT_MISSON_CONDITIONTYPE_DESC>(EventMissionData.m_condition);
            if (data != null && data.desc != null)
            {
                LblDesc.text = string.Format("{0} ({1}/{2})",
                        string.Format(TableManager.Get<Table_QUEST_STRING>(data.desc.index).text, EventMissionData.m_limitValue.ToString("n0")),
                        EventMissionData.m_currentValue.ToString("n0"),
                        EventMissionData.m_limitValue.ToString("n0"));
            }

            if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic.ContainsKey(EventMissionData.m_index))
            {
                isNew = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic[EventMissionData.m_index];
            }
        }

        if (isNew)
        {
            // Places the new mark 30 units right of the title's printed width; a 200-wide title
            // puts it at x 230.
            SprNew.cachedTransform.localPosition = new Vector3(LblTitle.printedSize.x + 30f, 0f, 0f);
        }

        SprNew.gameObject.SetActive(isNew);
    }

    void RenewalButton()
    {
        eCONDITON condition = eCONDITON.NONE;
        QuavaRen.MissionState missionState = QuavaRen.MissionState.DISABLE;

        if (MissionData != null)
        {
            condition = MissionData.m_condition;
            missionState = MissionData.m_missionState;
        }
        else if (EventMissionData != null)
        {
            condition = (eCONDITON)EventMissionData.m_condition;
            // Event missions store condition and status as raw numbers, cast directly onto the
            // regular mission enums.
            missionState = (QuavaRen.MissionState)EventMissionData.m_status;
        }

        SprDim.cachedGameObject.SetActive(missionState == QuavaRen.MissionState.REWARDED);
        SprComplete.cachedGameObject.SetActive(missionState == QuavaRen.MissionState.REWARDED);
        // Hidden by default and shown below only for an unfinished mission without a shortcut.
        SprRewardBtnOff.cachedGameObject.SetActive(false);

        if (missionState == QuavaRen.MissionState.DONE)
        {
            LblRewardBtn.text = TableHelper.GetText(59005);
        }
        else if (missionState == QuavaRen.MissionState.REWARDED)
        {
            LblRewardBtn.text = TableHelper.GetText(59007);
        }
        else
        {
            // Unfinished missions whose condition has a shortcut get text 59006 and an active
            // button; the rest get text 59005 with the off sprite over the button.
            bool isShortCut = IsShortCutType(condition);
            SprRewardBtnOff.cachedGameObject.SetActive(!isShortCut);
            LblRewardBtn.text = isShortCut ? TableHelper.GetText(59006) : TableHelper.GetText(59005);
        }
    }

    void RenewalSlot()
    {
        int reward_Codename = 0;
        int reward_Count = 0;

        eREWARD_TYPE reward_Type = eREWARD_TYPE.NONE;

        if (MissionData != null)
        {
            Table_MISSION data = TableManager.Get<Table_MISSION>(MissionData.m_templateID);
            if (data != null)
            {
                // A table row with no reward codename uses 0, which only matters for the item and
                // gacha types.
                reward_Codename = (data.reward_Codename == null) ? 0 : data.reward_Codename.index;
                reward_Count = data.reward_Count;
                reward_Type = data.reward_Type;
            }
        }
        else if (EventMissionData != null)
        {
            reward_Codename = EventMissionData.m_rewardIndex;
            reward_Count = EventMissionData.m_rewardCount;
            reward_Type = (eREWARD_TYPE)EventMissionData.m_rewardType;
        }

        // Activated first and hidden again only by the default case, so a reward type without an
        // icon hides the slot.
        IconSlot.gameObject.SetActive(true);

        switch (reward_Type)
        {
            case eREWARD_TYPE.GOLD:
                IconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(reward_Count, true));
                break;
            case eREWARD_TYPE.CASH:
                IconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(reward_Count, true));
                break;
            case eREWARD_TYPE.ACTION_POINT:
                IconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(reward_Count, true));
                break;
            case eREWARD_TYPE.ITEM:
                {
                    Table_ITEM_INFO data = TableManager.Get<Table_ITEM_INFO>(reward_Codename);
                    // A missing row logs and returns with the slot active and still showing its
                    // previous icon.
                    if (data == null)
                    {
                        Debug.LogError("Table_ITEM_EQUIP Is Null // Index : " + reward_Codename);
                        return;
                    }
                    IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(data, reward_Count, true));
                    break;
                }
            case eREWARD_TYPE.CARD_GACHA:
                {
                    Table_ITEM_CARD_GACHA_INFO data = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(reward_Codename);
                    if (data == null)
                    {
                        Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + reward_Codename);
                        return;
                    }
                    IconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(data, reward_Count, string.Empty, true));
                }
                break;
            case eREWARD_TYPE.ITEM_GACHA:
                {
                    Table_ITEM_GACHA_INFO data = TableManager.Get<Table_ITEM_GACHA_INFO>(reward_Codename);
                    if (data == null)
                    {
                        Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + reward_Codename);
                        return;
                    }
                    // Gacha item rewards build the icon directly from the table's icon name with
                    // the Etc background, passing false where the other builders pass true.
                    IconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, data.icon_Name, string.Empty, IconBackgroundType.Etc, reward_Count, false));
                }
                break;
            case eREWARD_TYPE.RANK_POINT:
                IconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(reward_Count, true));
                break;
            default:
                IconSlot.gameObject.SetActive(false);
                break;
        }
    }

    void RenewalProgress()
    {
        if (MissionData != null)
        {
            // Progress is count over maximum: 250 / 1000 gives 0.25. With a zero maximum the float
            // division gives infinity, or NaN when the count is also zero, rather than throwing.
            Progress.value = (float)MissionData.m_condition_count / (float)MissionData.m_condition_count_max;
            LabelGauge.text = string.Format("{0} / {1}", MissionData.m_condition_count, MissionData.m_condition_count_max);
            LblEventEndTime.text = string.Empty;
        }
        else if (EventMissionData != null)
        {
            Progress.value = (float)EventMissionData.m_currentValue / (float)EventMissionData.m_limitValue;
            LabelGauge.text = string.Format("{0} / {1}", EventMissionData.m_currentValue, EventMissionData.m_limitValue);
            DateTime time;
            // TryParse uses the current culture. On success only year, month and day are shown
            // through text 50177; otherwise text 82011 is followed by the raw end-date string.
            if (DateTime.TryParse(EventMissionData.m_endDate, out time))
            {
                LblEventEndTime.text = string.Format(TableHelper.GetText(50177), time.Year, time.Month, time.Day);
            }
            else
            {
                LblEventEndTime.text = TableHelper.GetText(82011) + " : " + EventMissionData.m_endDate;
            }
        }
    }

    /// <summary>
    /// Only these three conditions count as shortcut types; every other condition, including NONE,
    /// returns false.
    /// </summary>
    bool IsShortCutType(eCONDITON condition)
    {
        switch (condition)
        {
            case eCONDITON.CHAPTER_CLEAR_COUNT:
            case eCONDITON.DAY_MISSION_CLEAR_COUNT:
            case eCONDITON.BOSS_MONSTER_KILL:
                return true;
        }

        return false;
    }

    /// <summary>
    /// Sends the regular mission, or failing that the event mission; with neither set, nothing is
    /// sent.
    /// </summary>
    public void OnClickRewardBtn()
    {
        if (MissionData != null)
        {
            UIStateManager.SendEventMessage("OnClickMissionRewardBtn", MissionData);
        }
        else if (EventMissionData != null)
        {
            UIStateManager.SendEventMessage("OnClickEventMissionRewardBtn", EventMissionData);
        }
    }
}
