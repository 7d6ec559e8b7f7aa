using System;

using UnityEngine;

/// <summary>
/// One reward row per rank.
/// </summary>
public class GuildRewardListSlot : MonoBehaviour
{
    private const int MaxGuildRank = 10;

    public UILabel Number;
    public UILabel Ordinal;
    public UISprite Emblem;
    public UILabel Desc;
    public IconSlot RewardSlot;

    private Table_GUILD_EMBLEM_RANK TableInfo;

    private int Index = -1;

    /// <summary>
    /// 슬롯에 표시될 정보를 리셋 시킵니다.
    /// </summary>
    public void Reset()
    {
        SetGuildInfo();
        SetEmblem(-1);
        // TableInfo is null here after Set, so the reward icon is emptied.
        SetReward(0);
    }

    /// <summary>
    /// 슬롯에 표시될 정보를 세팅 합니다.
    /// </summary>
    /// <param name="info">슬롯에 표기되어지는 보상 정보</param>
    /// <param name="idx">슬롯 인덱스</param>
    public void Set(Table_GUILD_EMBLEM_RANK info, int idx)
    {
        Index = idx;
        TableInfo = info;
        // 데이터가 있다면,
        if (info != null)
        {
            SetGuildInfo();
            SetEmblem(info.emblem_Guild_Rank);
            SetReward(0);
        }
        else
            Reset();
    }

    /// <summary>
    /// 슬롯에 표시될 보상 정보를 세팅 합니다.
    /// </summary>
    /// <param name="grade">보상 등급 정보</param>
    public void SetReward(int grade)
    {
        if (RewardSlot != null)
        {
            if (TableInfo != null)
                RewardSlot.SetIconSlot(GuildStateManager.GetRewardIcon(TableInfo.reward_Type, TableInfo.reward_Codename, TableInfo.reward_Count));
            else
                RewardSlot.SetIconSlot(new IconSlotInfo());
        }
    }

    /// <summary>
    /// 슬롯에 표시될 연맹 엠블렘 정보를 설정합니다.
    /// </summary>
    /// <param name="type">슬롯에 표시될 연맹 엠블렘 종류</param>
    public void SetEmblem(int type)
    {
        GuildStateManager.SetEmblemImg(Emblem, type);
    }

    public void SetGuildInfo()
    {
        int index = Index + 1;
        if (Number != null)
            Number.text = index.ToString();
        if (Ordinal != null)
            Ordinal.text = GameUtility.OrdinalSuffixOf(index);
        if (Desc != null)
            Desc.text = TableHelper.GetText(1269 + Index);
    }
}
