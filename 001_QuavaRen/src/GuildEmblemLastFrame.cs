using UnityEngine;

/// <summary>
/// Last week's emblem bid result. Unlike the current week, it has no countdown.
/// </summary>
public class GuildEmblemLastFrame : MonoBehaviour
{
    public GuildStateManager.UIGuildGold GoldBidTotal;  // 총 입찰금
    public UILabel BidRank;     // 입찰 등급

    public UISprite Emblem;     // 길드 연맹 엠블렘 종류
    public UILabel Name;        // 길드 연맹 이름

    public IconSlot RewardSlot;				// 보상 종류

    public GuildStateManager.UIGuildGold GoldOwn;       // 자금 소유량

    public VToggledObjects RewardBtn;			// 보상 버튼
    public GameObject RewardInfoBtn;		    // 보상 정보보기
    public VToggledObjects BidBtn;			    // 입찰 버튼
    public VToggledObjects CloseBtn;            // 닫기 버튼

    #region private

    /// <summary>
    /// UI 컴포넌트의 초기화 처리를 수행 합니다.
    /// </summary>
    public void Reset()
    {
        // The buttons are left as they were.
        SetRank(0, 0, 0);
        SetGuildInfo(0);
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
            SetOwnGold();
            SetReward(info.m_rank_grade);
            SwitchBtn(true);
        }
        else
            Reset();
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
            if (grade > 0)
                table = TableManager.Get<Table_GUILD_EMBLEM_RANK>(grade);

            // The panel two levels above the icon is hidden when the grade has no table row.
            RewardSlot.transform.parent.parent.gameObject.SetActive(!(table == null));
            // 슬롯에 아이템을 설정합니다.
            if (table != null)
                RewardSlot.SetIconSlot(GuildStateManager.GetRewardIcon(table.reward_Type, table.reward_Codename, table.reward_Count));
        }
    }

    /// <summary>
    /// 슬롯에 표시될 순위 정보를 설정합니다.
    /// </summary>
    /// <param name="gold">누적 입찰금</param>
    /// <param name="grade">슬롯에 표시될 연맹 등급</param>
    /// <param name="rank">슬롯에 표시될 순위 정보</param>
    public void SetRank(long gold, int grade, int rank)
    {
        if (GoldBidTotal != null)
            GoldBidTotal.SetGold(GameUtility.GetCommaThreeDigits(gold));
        if (BidRank != null)
            BidRank.text = string.Format(TableHelper.GetText(1492), grade, rank);
    }

    /// <summary>
    /// 슬롯에 표시될 연맹 정보를 설정합니다.
    /// </summary>
    /// <param name="emblem">슬롯에 표시될 연맹 엠블렘 종류</param>
    public void SetGuildInfo(int emblem)
    {
        if (Name != null)
        {
            // GuildInfo is read without checking IsJoined.
            Name.text = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildInfo.m_guildName;
        }

        GuildStateManager.SetEmblemImg(Emblem, emblem);
    }

    /// <summary>
    /// 슬롯에 표시될 길드의 골드 정보를 설정합니다.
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
        // Reward info and bid follow normal; close is the opposite.
        GameUtility.SetActive(RewardInfoBtn, normal);
        GameUtility.SetActive(BidBtn, normal);
        GameUtility.SetActive(CloseBtn, !normal);
    }
}
