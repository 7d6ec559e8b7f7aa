using System;
using UnityEngine;

/// <summary>
/// This week's emblem bid panel, with a countdown to the end of the week.
/// </summary>
public class GuildEmblemCurFrame : MonoBehaviour
{
    public GuildStateManager.UIGuildGold GoldBidTotal;  // 총 입찰금
    public UILabel BidRank;     // 입찰 등급

    public UISprite Emblem;     // 길드 연맹 엠블렘 종류
    public UILabel Name;        // 길드 연맹 이름

    public IconSlot RewardSlot;				// 보상 종류
    public UILabel DeadLine;				// 보상 날자

    public GuildStateManager.UIGuildGold GoldOwn;       // 자금 소유량

    public GameObject RewardInfoBtn;		// 보상 정보보기
    public VToggledObjects BidBtn;			// 입찰 버튼(진행중)
    public VToggledObjects CloseBtn;        // 닫기 버튼(종료됨)

    private CoolTime RemainTimer;		// 보상남은 시간 측정기

    #region private

    /// <summary>
    /// UI 컴포넌트의 초기화 처리를 수행 합니다.
    /// </summary>
    public void Reset()
    {
        // RemainTimer and the buttons are left as they were.
        SetRank(0, 0, 0);
        SetGuildInfo(0);
        SetDate();
        SetOwnGold();
        SetReward(0);
    }

    /// <summary>
    /// 슬롯에 표시될 연맹 정보를 표시합니다.
    /// </summary>
    public void Set(QuavaRen.CGuildAuctionInfo info)
    {
        if (info != null)
        {
            SetRank(info.m_total_gold, info.m_rank_grade, info.m_rank);
            SetGuildInfo(info.m_rank_grade);

            // m_end_week_time starts the countdown. Update redraws it every frame.
            RemainTimer = new CoolTime(info.m_end_week_time);
            SetDate();

            SetOwnGold();
            SetReward(info.m_rank_grade);
            // Bid and reward info are shown; close is hidden.
            SwitchBtn(true);
        }
        else
            Reset();
    }

    private void Update()
    {
        if (RemainTimer != null)
        {
            RemainTimer.TimeUpdate();
            SetDate();
        }
    }

    #endregion

    /// <summary>
    /// 보상 정보를 설정합니다.
    /// </summary>
    public void SetReward(int grade)
    {
        if (RewardSlot != null)
        {
            Table_GUILD_EMBLEM_RANK table = null;
            // Grades of 0 or below skip the table lookup, so there is no reward.
            if (grade > 0)
                table = TableManager.Get<Table_GUILD_EMBLEM_RANK>(grade);

            // The panel two levels above the icon is hidden when there is no reward, so this
            // depends on that hierarchy.
            RewardSlot.transform.parent.parent.gameObject.SetActive(!(table == null));
            // 슬롯에 아이템을 설정합니다.
            if (table != null)
                RewardSlot.SetIconSlot(GuildStateManager.GetRewardIcon(table.reward_Type, table.reward_Codename, table.reward_Count));
        }
    }

    /// <summary>
    /// 슬롯에 표시될 순위 정보를 설정합니다.
    /// </summary>
    /// <param name="gold">슬롯에 표시될 누적 입찰금</param>
    /// <param name="grade">연맹 등급</param>
    /// <param name="rank">길드 순위</param>
    public void SetRank(long gold, int grade, int rank)
    {
        if (GoldBidTotal != null)
            GoldBidTotal.SetGold(GameUtility.GetCommaThreeDigits(gold));
        if (BidRank != null)
            BidRank.text = string.Format(TableHelper.GetText(1324), grade, rank);
    }

    /// <summary>
    /// 슬롯에 표시될 연맹 정보를 설정합니다.
    /// </summary>
    /// <param name="emblem">슬롯에 표시될 엠블렘 종류</param>
    public void SetGuildInfo(int emblem)
    {
        if (Name != null)
        {
            // With no guild, "-" is shown instead of reading GuildInfo.
            if (MonoSingletonWithCreate<GuildStateManager>.Instance.IsJoined)
                Name.text = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildName;
            else
                Name.text = "-";
        }

        GuildStateManager.SetEmblemImg(Emblem, emblem);
    }

    /// <summary>
    /// 슬롯에 표시될 날자 정보를 설정합니다.
    /// </summary>
    public void SetDate()
    {
        if (DeadLine != null)
        {
            // "-" is shown once the countdown reaches zero or if it never started.
            if (RemainTimer != null && RemainTimer.RemainingTime > 0)
            {
                TimeSpan span = RemainTimer.GetTimeSpan(false);
                DeadLine.text = string.Format(TableHelper.GetText(1375), span.Days, span.Hours, span.Minutes);
            }
            else
                DeadLine.text = "-";
        }
    }

    /// <summary>
    /// 슬롯에 표시될 보유 골드 정보를 설정합니다.
    /// </summary>
    public void SetOwnGold()
    {
        if (GoldOwn != null)
            GoldOwn.SetGold(GameUtility.GetCommaThreeDigits(MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold));
    }

    /// <summary>
    /// 슬롯에 표시될 버튼의 처리를 설정합니다.
    /// </summary>
    /// <param name="normal">True일 경우 입찰버튼 활성화 False일 경우 닫기버튼 활성화</param>
    public void SwitchBtn(bool normal)
    {
        // Bid and reward info are always toggled together, with close as the opposite.
        GameUtility.SetActive(BidBtn, normal);
        GameUtility.SetActive(RewardInfoBtn, normal);
        GameUtility.SetActive(CloseBtn, !normal);
    }
}
