/*
 * Builds the widgets of the PvP ranking and lobby screens. Each item, panel or info block fills
 * its own labels, sprites and icon slots from a ranking record, a table row or the player's PvP
 * data in VData.Instance.PvP. The two list panels use UIWrapContent to recycle a few row objects:
 * they set maxIndex, and OnInitializeItem maps each row's realIndex to an entry in a held list.
 * The lobby blocks read MyPvPInfo again on every access, and their Update methods redraw countdown
 * labels every frame. PvPLobbyRankInfo.Init must run first, because it stores the lobby that the
 * entry-cost and button methods query.
 */
using UnityEngine;
using Nettention.Proud;
using System.Collections.Generic;

using QuavaRen;

/// <summary>
/// One row of the ranking list, filled through Init by PvPRankListPanel.OnInitializeItem each time
/// the wrap content reuses this object for another index.
/// </summary>
public class PvPRankListItem : MonoBehaviour
{
    public UISprite SprRank;
    public UILabel LblRank;

    public UILabel LblName;
    public UILabel LblJob;
    public UILabel LblGuildName;

    public UILabel LblRecord;

    public UILabel LblPoint;

    /// <summary>
    /// Stays 0 until Init gets non-null data, so OnClickUserInfo sends nothing for an uninitialised
    /// row.
    /// </summary>
    public long HeroIndex { get; private set; }


    public void Init(CPvpRanking data)
    {
        // A null record returns early, so the labels and HeroIndex still hold whatever the
        // previous Init set.
        if (null == data)
            return;

        HeroIndex = data.m_heroIndex;

        SetRank(data.m_rank);
        SetHeroInfo(data);
        SetRecord(data);
        SetPoint(data.m_pvp_point, data.m_rank_percent);
    }


    private void SetRank(int rank)
    {
        // For ranks that IsInner places in 1 to 3, the sprite shows the rank itself and the number
        // label is left empty. Any other rank, for example 7, gets sprite "Icon_pvprank_004" with
        // "7" written in the label.
        bool isInner = GameUtility.IsInner(rank, 1, 3);
        
        if (SprRank)
        {
            // The position is reset on every call before the rank 1 nudge is added. Without the
            // reset, a recycled row would gain one more unit of offset each time it showed rank 1.
            SprRank.transform.localPosition = new Vector3(-536f, 60f, 0f);

            if (rank == 1)
                SprRank.transform.localPosition += Vector3.up;

            SprRank.spriteName = string.Format("Icon_pvprank_00{0}", isInner ? rank : 4);
            // Resizes the sprite to the native size of the sprite just chosen, because the
            // different rank icons can have different sizes.
            SprRank.MakePixelPerfect();
        }

        if (LblRank)
        {
            LblRank.text = isInner ? string.Empty : rank.ToString();
        }
    }

    private void SetHeroInfo(CPvpRanking data)
    {
        if (LblName)
        {
            LblName.text = string.Format("Lv. {0} {1}", data.m_level, data.m_name);
        }

        if (LblJob)
        {
            // The job name comes from job plus job level first. If that gives an empty string, the
            // class type of the hero's template row is used instead. If that row is missing too,
            // the swordman class name is shown and an error is logged.
            var jobName = TableHelper.GetJobName((eREQUIREMENT_JOB)data.m_job, data.m_jobLevel);

            if (string.IsNullOrEmpty(jobName))
            {
                var classData = TableManager.Get<Table_PC_RACE>(data.m_templateID);

                if (null != classData)
                {
                    jobName = TableHelper.GetPlayerClassName(classData.class_Type);
                }
                else
                {
                    jobName = TableHelper.GetPlayerClassName(eREQUIREMENT_CLASS.SWORDMAN);
                    Debug.LogError("Invalid hero templateID");
                }
            }
        
            LblJob.text = jobName;
        }


        if (LblGuildName)
        {
            bool hasGuild = !string.IsNullOrEmpty(data.m_guild_name);

            // The leading slash separates the guild from the job text. An empty or null guild name
            // clears the label.
            LblGuildName.text = hasGuild ? string.Format("/  {0}", data.m_guild_name) : string.Empty;
        }
    }


    private void SetRecord(CPvpRanking data)
    {
        if (LblRecord == null)
            return;

        // Win and loss counts use the "n0" format, which adds group separators in the current
        // culture, for example 1,234.
        string winStr = string.Format(TableHelper.GetText(66027), data.m_win.ToString("n0"), data.m_lose.ToString("n0"));
        string wklyWinningStr = string.Format(TableHelper.GetText(66028), data.m_win_straight.ToString("n0"));

        // calc win rate
        float totalBattle = data.m_win + data.m_lose;
        // Zero battles gives a rate of 0 rather than a division by zero. Example: 2 wins and 1
        // loss gives 0.667, which CeilToInt turns into 67%.
        float rate = totalBattle > 0 ? data.m_win / totalBattle : 0f;

        string winRateStr = string.Format("({0}%)", Mathf.CeilToInt(rate * 100f));
        
        LblRecord.text = string.Format("{0} / {1} {2}", winStr, wklyWinningStr, winRateStr);
    }


    private void SetPoint(int point, float percent)
    {
        if (LblPoint)
        {
            // The percent is cast to int, which truncates toward zero. For example, 12.9 is shown
            // as 12%.
            LblPoint.text = string.Format("{0} : {1} ({2}%)",
                TableHelper.GetText(66053), point.ToString("n0"), (int)percent);
        }
    }


    public void OnClickUserInfo()
    {
        // Asks the battle server for this hero's details, sending the local player's account and
        // hero indices along with the target HeroIndex. The reply is handled elsewhere.
        if (HeroIndex > 0L)
        {
            NetworkManager.Instance.Battle.Proxy.REQ_OtherHeroInfo(HostID.HostID_Server, RmiContext.ReliableSend,
                VData.Instance.Player.accountIndex, VData.Instance.Player.index, HeroIndex);
        }
    }
}


/// <summary>
/// One row of the reward list, filled from a Table_PVP_RANK_REWARD row by PvPRewardListPanel.
/// </summary>
public class PvPRewardListItem : MonoBehaviour
{
    public UILabel LblDesc;
    public UILabel LblRank;
    public UISprite SprRank;
    public IconSlot RewardSlot;

    public void Init(Table_PVP_RANK_REWARD data)
    {
        if (null == data) return;

        SetRank(data.pvp_Rank);

        SetRewardSlot(data);

        if (LblDesc != null && data.reward_Desc != null)
        {
            LblDesc.text = TableHelper.GetText(data.reward_Desc.index);
        }
    }

    /// <summary>
    /// Same rank sprite and label rules as PvPRankListItem.SetRank, applied to the table's
    /// pvp_Rank.
    /// </summary>
    private void SetRank(int rank)
    {
        bool isInner = GameUtility.IsInner(rank, 1, 3);

        if (SprRank)
        {
            SprRank.transform.localPosition = new Vector3(-536f, 60f, 0f);

            if (rank == 1)
                SprRank.transform.localPosition += Vector3.up;

            SprRank.spriteName = string.Format("Icon_pvprank_00{0}", isInner ? rank : 4);
            SprRank.MakePixelPerfect();
        }

        if (LblRank)
        {
            LblRank.text = isInner ? string.Empty : rank.ToString();
        }
    }

    private void SetRewardSlot(Table_PVP_RANK_REWARD data)
    {
        // Only the first reward of the row is shown here. Currency types are built from the count
        // alone; item and box types also need reward_Codename_1 to look up their table row.
        if ((RewardSlot == null) || (data == null)) return;

        if (data.reward_Type_1 == eREWARD_TYPE.GOLD)
        {
            RewardSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(data.reward_Count_1, true));
        }
        else if (data.reward_Type_1 == eREWARD_TYPE.CASH)
        {
            RewardSlot.SetIconSlot(IconSlotInfo.GetCashInfo(data.reward_Count_1, true));
        }

        else if (data.reward_Type_1 == eREWARD_TYPE.ACTION_POINT)
        {
            RewardSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(data.reward_Count_1, true));
        }
        else if (data.reward_Type_1 == eREWARD_TYPE.RANK_POINT)
        {
            RewardSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(data.reward_Count_1, true));
        }
        else if (data.reward_Codename_1 != null)
        {
            if (data.reward_Type_1 == eREWARD_TYPE.ITEM)
            {
                var itemData = TableManager.Get<Table_ITEM_INFO>(data.reward_Codename_1.index);
                // A missing item row returns before SetResolution, so the slot keeps whatever it
                // showed before.
                if (itemData == null)
                    return;

                RewardSlot.SetIconSlot(IconSlotInfo.GetItemInfo(itemData, data.reward_Count_1, true));
            }
            else if (data.reward_Type_1 == eREWARD_TYPE.ITEM_GACHA)
            {
                var itemBoxData = TableManager.Get<Table_ITEM_GACHA_INFO>(data.reward_Codename_1.index);
                if (itemBoxData == null)
                    return;

                // Gacha boxes have no helper here, so the slot info is built directly from the
                // box's icon name, with an empty second string and the Etc background.
                RewardSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item,
                    itemBoxData.icon_Name, string.Empty,
                    IconBackgroundType.Etc, data.reward_Count_1, true));
            }
            else if (data.reward_Type_1 == eREWARD_TYPE.CARD_GACHA)
            {
                var cardBoxData = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(data.reward_Codename_1.index);
                if (cardBoxData == null)
                    return;

                RewardSlot.SetIconSlot(IconSlotInfo.GetCardInfo(cardBoxData, data.reward_Count_1, string.Empty, true));
            }
        }

        // Runs after any branch that did not return, including when a codename is null and no icon
        // was set.
        RewardSlot.SetResolution();
    }
}


/// <summary>
/// Lobby block showing the player's own rank, points, one-to-one and three-to-three records, entry
/// points with their recharge countdown, and the match or pay-to-match button.
/// </summary>
public class PvPLobbyRankInfo : MonoBehaviour
{
    public GameObject ChildObj;
    public UILabel LblRank;
    public UILabel LblPoint;

    public UILabel LblAllTimeRecOneToOne;
    public UILabel LblWklyRecOneToOne;
    public UILabel LblWinningStreakOneToOne;

    public UILabel LblAllTimeRecThrToThr;
    public UILabel LblWklyRecThrToThr;
    public UILabel LblWinningStreakThrToThr;

    public UILabel LblEnterPoint;
    public UILabel LblEnterPointTime;

    public UILabel LblPrice;

    public GameObject GoBtnMatch;
    public GameObject GoBtnMatchPay;

    /// <summary>
    /// Set only by Init. SetPayEnterBtn calls into it without a null check, so it needs Init to
    /// have run first.
    /// </summary>
    private OldPvPLobbyPanel Lobby;


    /// <summary>
    /// Reads VData again on each access, so the values track whatever PvP info is stored there at
    /// that moment.
    /// </summary>
    public CPvPRankingInfo MyInfo { get { return VData.Instance.PvP.MyPvPInfo; } }
    /// <summary>
    /// Parses the text that SetPayEnterBtn wrote into LblPrice, so the price is only a number once
    /// that method has filled the label.
    /// </summary>
    public int GetPayEnterPrice { get { return int.Parse(LblPrice.text); } }


    void Update()
    {
        if (LblEnterPointTime == null)
            return;

        // Runs every frame. Example: 125 seconds shows "02 : 05". Minutes are not capped at 59, so
        // 3600 seconds shows "60 : 00".
        int second = VData.Instance.PvP.RemainChargeSecPvPEnterPoint;

        LblEnterPointTime.text = string.Format("{0} : {1}", (second / 60).ToString("D2"), (second % 60).ToString("D2"));
    }


    public void Init(OldPvPLobbyPanel lobby, bool isEnable)
    {
        Lobby = lobby;

        if (ChildObj != null)
        {
            ChildObj.SetActive(isEnable);
        }

        // With isEnable false, only the child object is hidden and the labels keep their old text.
        if (isEnable)
        {
            SetRecord();
            SetPayEnterBtn();
            SetEnterPointInfo();
        }
    }


    private void SetRecord()
    {
        if(MyInfo == null)
            return;

        if (LblRank)
        {
            string rankStr = string.Format(TableHelper.GetText(66024), MyInfo.m_curr_ranking.m_rank.ToString("n0"));
            // m_rank_percent is treated here as a fraction and scaled by 100, then rounded up. For
            // example, 0.042 gives 5.
            string rankPercentStr = string.Format(TableHelper.GetText(66025),
                Mathf.CeilToInt(MyInfo.m_curr_ranking.m_rank_percent * 100f));

            LblRank.text = string.Format("{0} {1}", rankStr, rankPercentStr);
        }

        if (LblPoint)
        {
            LblPoint.text = string.Format(TableHelper.GetText(66026),
                MyInfo.m_curr_ranking.m_pvp_point.ToString("n0"));
        }

        // Each mode gets a total and a current record. Its streak label uses the current record
        // only.
        SetRankingLabels(LblAllTimeRecOneToOne, LblWklyRecOneToOne, LblWinningStreakOneToOne,
            MyInfo.m_record_1_total, MyInfo.m_record_1_curr);
        SetRankingLabels(LblAllTimeRecThrToThr, LblWklyRecThrToThr, LblWinningStreakThrToThr,
            MyInfo.m_record_3_total, MyInfo.m_record_3_curr);
    }


    private void SetRankingLabels(UILabel lblTotal, UILabel lblWkly, UILabel lblWinning, CPvPRankingInfo.CRecord totalRec, CPvPRankingInfo.CRecord wklyRec)
    {
        if (lblTotal != null && totalRec != null)
        {
            string winTotal = string.Format(TableHelper.GetText(66027), totalRec.m_win.ToString("n0"), totalRec.m_loose.ToString("n0"));
            lblTotal.text = string.Format("{0} ({1}%)", winTotal, GetWinRate(totalRec.m_win, totalRec.m_loose));
        }

        if (lblWkly != null && wklyRec != null)
        {
            string winTotal = string.Format(TableHelper.GetText(66027), wklyRec.m_win.ToString("n0"), wklyRec.m_loose.ToString("n0"));
            lblWkly.text = string.Format("{0} ({1}%)", winTotal, GetWinRate(wklyRec.m_win, wklyRec.m_loose));
        }

        if (lblWinning && wklyRec != null)
        {
            lblWinning.text = string.Format(TableHelper.GetText(66028), wklyRec.m_win_straight.ToString("n0"));
        }
    }

    
    /// <summary>
    /// Rounds up, so 1 win in 3 shows 34% (33.3 rounded up). No games returns 0.
    /// </summary>
    private int GetWinRate(int win, int lose)
    {
        if (win + lose <= 0)
            return 0;
        else
            return Mathf.CeilToInt(((float)win / (float)(win + lose)) * 100f);
    }


    public void SetPayEnterBtn()
    {
        if (LblPrice == null)
            return;

        // The price depends on the lobby's current tab, so this must be called again when the tab
        // changes.
        var pvpInfo = Lobby.GetPvPDataByCurrentTab();
        if (pvpInfo != null)
        {
            LblPrice.text = pvpInfo.free_Cash_Cost.ToString();
        }
    }


    public void SetEnterPointInfo()
    {
        int curPoint = VData.Instance.PvP.PvPEnterPoint;
        int maxPoint = VData.Instance.PvP.MaxPvPEnterPoint;
        // Stays -1 when the lobby or its tab data is missing. Both match buttons are then hidden,
        // because each test below needs enterPoint >= 0.
        int enterPoint = -1;

        if (Lobby != null)
        {
            var pvpData = Lobby.GetPvPDataByCurrentTab();
            if (pvpData != null)
            {
                enterPoint = pvpData.play_Need_Point;
            }
        }

        if (LblEnterPoint)
        {
            LblEnterPoint.text = string.Format("{0} / {1}", curPoint, maxPoint);
        }

        if (GoBtnMatch)
        {
            // Exactly one of the two buttons shows once enterPoint is known. Example: 3 points
            // held and 5 needed shows the pay button. With 5 held, the normal match button shows
            // instead.
            GoBtnMatch.SetActive(enterPoint >= 0 && (curPoint >= enterPoint));
        }

        if (GoBtnMatchPay)
        {
            GoBtnMatchPay.SetActive(enterPoint >= 0 && (curPoint < enterPoint));
        }
    }
}


/// <summary>
/// Lobby block showing the player's rank, current records, reward slots for the current or previous
/// ranking period, and the countdown to the ranking reset.
/// </summary>
public class PvPLobbyRewardInfo : MonoBehaviour
{
    public GameObject ChildObj;

    public UILabel LblRank;
    public UILabel LblRecOneToOne;
    public UILabel LblRecThrToThr;
    public UILabel LblPoint;

    public UILabel LblRenewal;
    public UILabel LblRewardTitle;

    public IconSlot SlotLeft;
    public IconSlot SlotRight;

    public GameObject GoNoRec;
    public GameObject GoReward;
    public GameObject GoRewardBtnDim;
    

    public CPvPRankingInfo MyInfo { get { return VData.Instance.PvP.MyPvPInfo; } }


    void Update()
    {
        SetRenewalLabel();
    }


    /// <summary>
    /// rankingTab defaults to None, which skips SetRewardInfo so the reward objects keep their
    /// previous state.
    /// </summary>
    public void Init(bool isEnable, PvPRankingPanel.TabState rankingTab = PvPRankingPanel.TabState.None)
    {
        if (ChildObj != null)
        {
            ChildObj.SetActive(isEnable);
        }

        if (isEnable)
        {
            SetRecord();
            SetRewardInfo(rankingTab);
        }
    }


    private void SetRecord()
    {
        if(MyInfo == null)
            return;

        if (LblRank)
        {
            string rankStr = string.Format(TableHelper.GetText(66024), MyInfo.m_curr_ranking.m_rank.ToString("n0"));
            string rankPercentStr = string.Format(TableHelper.GetText(66025),
                Mathf.CeilToInt(MyInfo.m_curr_ranking.m_rank_percent * 100f));

            LblRank.text = string.Format("{0} {1}", rankStr, rankPercentStr);
        }

        if (LblPoint)
        {
            LblPoint.text = string.Format(TableHelper.GetText(66026),
                MyInfo.m_curr_ranking.m_pvp_point.ToString("n0"));
        }

        if (LblRecOneToOne && MyInfo.m_record_1_curr != null)
        {
            var recordData = MyInfo.m_record_1_curr;
            string winStr = string.Format(TableHelper.GetText(66027), recordData.m_win.ToString("n0"), recordData.m_loose.ToString("n0"));
            LblRecOneToOne.text = string.Format("{0} ({1}%)", winStr, GetWinRate(recordData.m_win, recordData.m_loose));
        }

        // Unlike the one-to-one branch, this branch does not test m_record_3_curr for null before
        // reading it.
        if (LblRecThrToThr)
        {
            var recordData = MyInfo.m_record_3_curr;
            string winStr = string.Format(TableHelper.GetText(66027), recordData.m_win.ToString("n0"), recordData.m_loose.ToString("n0"));
            LblRecThrToThr.text = string.Format("{0} ({1}%)", winStr, GetWinRate(recordData.m_win, recordData.m_loose));
        }
    }


    private int GetWinRate(int win, int lose)
    {
        if (win + lose <= 0)
            return 0;
        else
            return Mathf.CeilToInt(((float)win / (float)(win + lose)) * 100f);
    }


    private void SetRewardInfo(PvPRankingPanel.TabState rankingTab)
    {
        if(MyInfo == null)
            return;

        if (rankingTab == PvPRankingPanel.TabState.None)
            return;

        // Only PrevRank selects the previous period; any other tab value that reaches here uses
        // the current one.
        var myPvPInfo = (rankingTab != PvPRankingPanel.TabState.PrevRank) ? MyInfo.m_curr_ranking : MyInfo.m_prev_ranking;

        // GoNoRec and GoReward are set as opposites. A period with zero or negative points counts
        // as having no record.
        if (GoNoRec)
            GoNoRec.SetActive(myPvPInfo.m_pvp_point <= 0);

        if (GoReward)
            GoReward.SetActive(myPvPInfo.m_pvp_point > 0);

        if (GoRewardBtnDim)
            GoRewardBtnDim.SetActive(myPvPInfo.m_reward != PvpRankingRewardState.REWARD); // dim

        if (LblRewardTitle)
            LblRewardTitle.text = (rankingTab != PvPRankingPanel.TabState.PrevRank) ? TableHelper.GetText(66059) : TableHelper.GetText(66124);

        if (myPvPInfo.m_pvp_point > 0)
        {
            // The reward row is looked up by the player's rank grade, not the rank. Both slots are
            // filled only when points are above zero and that row exists.
            var rewardData = TableManager.Get<Table_PVP_RANK_REWARD>(myPvPInfo.m_rank_grade);

            if (rewardData != null)
            {
                SetRewardSlot(SlotLeft, rewardData.reward_Type_1, rewardData.reward_Codename_1, rewardData.reward_Count_1);
                SetRewardSlot(SlotRight, rewardData.reward_Type_2, rewardData.reward_Codename_2, rewardData.reward_Count_2);
            }
        }
    }


    private void SetRewardSlot(IconSlot slot, eREWARD_TYPE type, Table_Code codename, int count)
    {
        if (slot == null)
            return;

        // |type == eREWARD_TYPE.NONE|이면 설정된 보상이 없다는 뜻이다. 슬롯 숨김.
        slot.gameObject.SetActive(type != eREWARD_TYPE.NONE);

        if (type == eREWARD_TYPE.GOLD)
        {
            slot.SetIconSlot(IconSlotInfo.GetGoldInfo(count, true));
        }
        else if (type == eREWARD_TYPE.CASH)
        {
            slot.SetIconSlot(IconSlotInfo.GetCashInfo(count, true));
        }

        else if (type == eREWARD_TYPE.ACTION_POINT)
        {
            slot.SetIconSlot(IconSlotInfo.GetActionPointInfo(count, true));
        }
        else if (type == eREWARD_TYPE.RANK_POINT)
        {
            slot.SetIconSlot(IconSlotInfo.GetRankPointInfo(count, true));
        }

        else if (type == eREWARD_TYPE.ITEM)
        {
            // A null codename or a missing table row hides the slot for item, item gacha and card
            // gacha rewards, so no empty or stale icon stays visible.
            var itemData = (codename != null) ? TableManager.Get<Table_ITEM_INFO>(codename.index) : null;
            if (itemData == null)
            {
                slot.gameObject.SetActive(false);
                return;
            }

            slot.SetIconSlot(IconSlotInfo.GetItemInfo(itemData, count, true));
        }
        else if (type == eREWARD_TYPE.ITEM_GACHA)
        {
            var itemBoxData = (codename != null) ? TableManager.Get<Table_ITEM_GACHA_INFO>(codename.index) : null;
            if (itemBoxData == null)
            {
                slot.gameObject.SetActive(false);
                return;
            }

            slot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item,
                itemBoxData.icon_Name, string.Empty,
                IconBackgroundType.Etc, count, true));
        }
        else if (type == eREWARD_TYPE.CARD_GACHA)
        {
            var cardBoxData = (codename != null) ? TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(codename.index) : null;
            if (cardBoxData == null)
            {
                slot.gameObject.SetActive(false);
                return;
            }

            // The card box name comes from the item text table. When the box has no name code, the
            // package name stays empty.
            string packageName = string.Empty;
            if (cardBoxData.item_Card_Gacha_Name != null)
            {
                packageName = TableHelper.GetItemText(cardBoxData.item_Card_Gacha_Name.index);
            }

            slot.SetIconSlot(IconSlotInfo.GetCardInfo(cardBoxData, count, packageName, true));
        }
    }


    private void SetRenewalLabel()
    {
        if (LblRenewal == null)
            return;

        int second = VData.Instance.PvP.RemainResetRankingSec;
        // Splits the remaining seconds into days, hours, minutes and seconds. Example: 90061 gives
        // 1 day, 1 hour, 1 minute and 1 second. Because days are above zero, only days, hours and
        // minutes are shown.
        int days = second / 86400;
        int hours = (second % 86400) / 3600;
        int mins = (second % 3600) / 60;
        int secs = second % 60;

        if (days > 0)
        {
            LblRenewal.text = string.Format("{0}{1} {2}{3} {4}{5}", 
                days, TableHelper.GetText(12065),
                hours, TableHelper.GetText(50288),
                mins, TableHelper.GetText(12067));
        }
        else
        {
            // Under one day, the seconds take the place of days, so the label keeps three parts.
            LblRenewal.text = string.Format("{0}{1} {2}{3} {4}{5}",
                hours, TableHelper.GetText(50288),
                mins, TableHelper.GetText(12067),
                secs, TableHelper.GetText(12070));
        }
    }
}


/// <summary>
/// Info panel listing the entry rules of one PvP mode: its type, minimum level, point cost, open
/// hours and description.
/// </summary>
public class PvPOneToOnePanel : MonoBehaviour
{
    public GameObject ChildObj;
    public UILabel LblModeTitle;
    public UILabel LblModeValue;
    public UILabel LblLevelTitle;
    public UILabel LblLevelValue;
    public UILabel LblPointTitle;
    public UILabel LblPointValue;
    public UILabel LblTimeTitle;
    public UILabel LblTimeValue;
    public UILabel LblDesc;


    public void Init(bool isEnable, ePVP_MODE_TYPE mode)
    {
        if (ChildObj)
        {
            ChildObj.SetActive(isEnable);
        }

        if (isEnable)
        {
            // A missing PvP info row leaves the child active, with the labels still showing their
            // previous text.
            var info = TableHelper.GetPvPInfoData(mode);
            if(info == null)
                return;

            string valueStr = string.Empty;

            // Mode
            valueStr = TableHelper.GetText(mode == ePVP_MODE_TYPE.FRIENDLY_GAME ? 66004 : 66005);
            SetLabel(LblModeTitle, LblModeValue, TableHelper.GetText(66008), valueStr);

            // Level
            valueStr = (info.enter_Need_Lv > 1) ? string.Format("Lv {0}", info.enter_Need_Lv) : TableHelper.GetText(66013);
            SetLabel(LblLevelTitle, LblLevelValue, TableHelper.GetText(66009), valueStr);

            // Point
            valueStr = (info.play_Need_Point > 0) ? info.play_Need_Point.ToString("n0") : TableHelper.GetText(66013);
            SetLabel(LblPointTitle, LblPointValue, TableHelper.GetText(66010), valueStr);

            // Time
            SetLabel(LblTimeTitle, LblTimeValue, TableHelper.GetText(66011), GetOpenTimeStr(info));

            // Desc
            if (LblDesc)
            {
                LblDesc.text = info.mode_Desc != null ? TableHelper.GetText(info.mode_Desc.index) : string.Empty;
            }
        }
    }


    private string GetOpenTimeStr(Table_PVP_INFO data)
    {
        if (data.open_Time == data.close_Time) // always
        {
            return TableHelper.GetText(66012);
        }

        // A close time of 0 is shown as 24. Example: open 18 and close 0 gives "18:00 ~ 24:00".
        return string.Format("{0}:00 ~ {1}:00", data.open_Time, data.close_Time != 0 ? data.close_Time : 24);
    }


    private void SetLabel(UILabel LblTitle, UILabel LblValue, string titleStr, string valueStr)
    {
        if(LblTitle == null || LblValue == null)
            return;

        // ResizeFreely lets the title's width follow its text, so the width read below matches
        // what was just written.
        LblValue.overflowMethod = LblTitle.overflowMethod = UILabel.Overflow.ResizeFreely;
        LblTitle.text = string.Format("{0} :", titleStr);
        LblValue.text = valueStr;

        // Places the value 11 units to the right of the title's end. Example: a title 80 wide at x
        // = 100 puts the value at x = 191. The text must be set before this line so the width is
        // current.
        LblValue.transform.localPosition = LblTitle.transform.localPosition + (Vector3.right * (LblTitle.width + 11));
    }
}


/// <summary>
/// Ranking list for one week. It requests the list from the server and shows it through a recycling
/// UIWrapContent.
/// </summary>
public class PvPRankListPanel : MonoBehaviour
{
    public GameObject ChildObj;

    public UIWrapContent ListSlots;
    public UIScrollView ScrollView;

    /// <summary>
    /// Stays null until SetRankingList is called. While it is null, Init and MakeRankingList each
    /// send a request.
    /// </summary>
    private List<CPvpRanking> RankingList;
    /// <summary>
    /// The week sent with the request. It stays -1 until Init runs with isEnable true.
    /// </summary>
    int Week = -1;


    void Awake()
    {
        if (ListSlots)
        {
            // Culling, hiding and panel restriction are turned off, so every recycled row stays in
            // place and OnInitializeItem alone decides whether it is active.
            ListSlots.cullContent = false;
            ListSlots.hideInactive = false;
            ListSlots.isRestrictWithinPanel = false;
            ListSlots.onInitializeItem = OnInitializeItem;
        }
    }


    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        var listItem = go.GetComponent<PvPRankListItem>();
        if (null == listItem)
        {
            Debug.LogError("Invalid component.");
            go.SetActive(false);
            return;
        }

        // Indices past the end of the list hide the row, so a list shorter than the pool of row
        // objects leaves the extra rows inactive.
        go.SetActive(RankingList != null && realIndex < RankingList.Count);

        if (go.activeSelf)
        {
            listItem.Init(RankingList[realIndex]);
        }
    }


    /// <summary>
    /// Init stores the week but requests a list only while none is held. Once a list exists,
    /// calling Init again with another week keeps the current list.
    /// </summary>
    public void Init(bool isEnable, int week)
    {
        if (ChildObj)
        {
            ChildObj.SetActive(isEnable);
        }

        if (isEnable)
        {
            Week = week;

            if (RankingList == null)
            {
                ReqRankingList();
            }
        }
    }


    public void MakeRankingList()
    {
        if(ListSlots == null)
            return;

        if (RankingList == null)
        {
            ReqRankingList(); // 정렬 정보가 없으면 패킷을 보낸다.
            return;
        }

        // Scrolling stays off for fewer than four entries.
        ScrollView.enabled = RankingList.Count >= 4; // 목록이 네개 이상이면 스크롤 가능
        ScrollView.DisableSpring();

        // The last valid index. An empty list gives -1.
        ListSlots.maxIndex = RankingList.Count - 1;
        ListSlots.Refresh(true);

        // Scroll resizing과 panel window 초기화
        ScrollView.transform.localPosition = Vector3.zero;
        ScrollView.panel.clipOffset = new Vector2(-185, -106);
    }


    public void SetRankingList(List<CPvpRanking> rankingList)
    {
        RankingList = rankingList;
        MakeRankingList();
    }


    /// <summary>
    /// Sends the request only once the player's own PvP info is loaded. Otherwise it logs and sends
    /// nothing.
    /// </summary>
    private void ReqRankingList()
    {
        if (VData.Instance.PvP.MyPvPInfo != null)
        {
            NetworkManager.Instance.Battle.Proxy.REQ_PvpRankingList(HostID.HostID_Server, RmiContext.ReliableSend,
                VData.Instance.Player.accountIndex, VData.Instance.Player.index, Week);
        }
        else
        {
            Debug.Log("VData.Instance.PvP.MyPvPInfo Is NULL !!", GameLogType.PvP);
        }
    }
}


/// <summary>
/// Reward list built once in Awake from every row of the PvP rank reward table.
/// </summary>
public class PvPRewardListPanel : MonoBehaviour
{
    public GameObject ChildObj;
    public UIWrapContent ListSlots;
    public UIScrollView ScrollView;

    private List<Table_PVP_RANK_REWARD> DataList = new List<Table_PVP_RANK_REWARD>();


    void Awake()
    {
        // Walks the whole table and keeps each non-null value in enumeration order, with no
        // sorting applied.
        var e = TableManager.Get<Table_PVP_RANK_REWARD>();
        while (e.MoveNext())
        {
            if (e.Current.Value != null)
                DataList.Add((Table_PVP_RANK_REWARD)e.Current.Value);
        }

        MakeRewardList();
    }


    public void Init(bool isEnable)
    {
        if (ChildObj)
        {
            ChildObj.SetActive(isEnable);
        }
    }


    public void MakeRewardList()
    {
        if (ListSlots == null)
            return;

        // An empty table leaves the wrap content unconfigured, so no rows are initialised.
        if (GameUtility.IsNullOrEmpty(DataList))
            return;

        ScrollView.DisableSpring();

        ListSlots.isRestrictWithinPanel = false;
        ListSlots.cullContent = false;
        ListSlots.hideInactive = false;
        ListSlots.onInitializeItem = OnInitializeItem;
        // Unlike the ranking list, this panel sets its wrap settings and callback on every rebuild
        // rather than once in Awake.
        ListSlots.minIndex = 0;
        ListSlots.maxIndex = DataList.Count - 1;
        ListSlots.Refresh(true);

        // Scroll resizing과 panel window 초기화
        ScrollView.transform.localPosition = Vector3.zero;
        ScrollView.panel.clipOffset = new Vector2(-185, -106);
    }

    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (go == null)
            return;

        var rewardItem = go.GetComponent<PvPRewardListItem>();
        if (rewardItem != null)
        {
            // A row is shown only while its index falls inside DataList. Objects without a
            // PvPRewardListItem component are left untouched.
            go.SetActive(DataList != null && realIndex < DataList.Count);

            if (go.activeSelf)
            {
                rewardItem.Init(DataList[realIndex]);
            }
        }
    }
}
