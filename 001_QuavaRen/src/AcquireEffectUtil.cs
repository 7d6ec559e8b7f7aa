/*
 * Turns reward data into display records and hands them to the UI as event messages that open
 * reward effects. Public entry points take one of four inputs: a reward type, a table code, an
 * item row or a server reward list. Each builds an AcquireEffectInfo, either through
 * GetAcquireInfo or a type-specific builder. A private ShowAcquireEffect overload then sends the
 * record to UIStateManager together with the completion callback. Builders look up table rows and
 * localized text; on a missing row they log an error and return AcquireEffectInfo.Empty, so the
 * effect is still requested with a blank record. GetEquipItemIconSimpleName is a separate helper
 * that composes a short job-plus-slot label for equipment.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 획득 연출 정보
/// </summary>
public struct AcquireEffectInfo
{
    public IconSlotInfo IconSlotInfo;       // 아이콘 슬롯 정보
    public string TitleName;                // 타이틀 이름
    public string ItemName;                 // 아이템 이름
    public int Count;                       // 수량
    /// <summary>
    /// Format string for the message body; when it comes from GetRewardListContectFormat in the
    /// ITEM and CARD_GACHA cases it carries a {0} placeholder.
    /// </summary>
    public string ContectFormat;            // 컨텍스트 포맷

    /// <summary>
    /// Set only by the six-argument constructor, which only the item builder uses; currency, gacha
    /// and package records leave it null.
    /// </summary>
    public Table_ITEM_INFO ItemInfo;

    public AcquireEffectInfo(IconSlotInfo iconSlotInfo, string itemName, int count, string titleName, string contectFormat)
    {
        this.IconSlotInfo = iconSlotInfo;
        this.ItemName = itemName;
        this.Count = count;
        this.TitleName = titleName;
        this.ContectFormat = contectFormat;

        // A struct constructor must assign every field, so the row is set to null explicitly.
        this.ItemInfo = null;
    }


    public AcquireEffectInfo(IconSlotInfo iconSlotInfo, Table_ITEM_INFO itemInfo, string itemName, int count, string titleName, string contectFormat)
    {
        this.IconSlotInfo = iconSlotInfo;
        this.ItemName = itemName;
        this.Count = count;
        this.TitleName = titleName;
        this.ContectFormat = contectFormat;

        this.ItemInfo = itemInfo;
    }

    /// <summary>
    /// 비어있는 정보
    /// </summary>
    static public AcquireEffectInfo Empty
    {
        // The parameterless struct constructor leaves every field at its default: null strings,
        // zero count and null ItemInfo. Builders return this when a table row is missing, and
        // GetAcquireInfo returns it when the reward type has no branch.
        get { return new AcquireEffectInfo(); }
    }
}

/// <summary>
/// 획득 연출 유틸리티
/// </summary>
public class AcquireEffectUtil
{
    #region static

    /// <summary>
    /// 획득 연출 정보 설정
    /// </summary>
    static public void ShowAcquireEffect(eREWARD_TYPE rewardType, int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        // Passes a null code through GetAcquireInfo. Only its GOLD, CASH, ACTION_POINT and
        // RANK_POINT branches do not read that code.
        ShowAcquireEffect(GetAcquireInfo(rewardType, count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireEffect(eREWARD_TYPE rewardType, Table_Code rewardCodeName, int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireInfo(rewardType, rewardCodeName, count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireEffect(QuavaRen.CRewardList rewardList, string titleName, Method.FunctionVoid func = null)
    {
        // When GameUtility reports the list empty, or the first entry is null, nothing is shown
        // and func is never called.
        if (GameUtility.IsNullOrEmpty(rewardList.m_lstReward))
        {
            return;
        }

        var nettReward = rewardList.m_lstReward[0];
        if (nettReward == null)
        {
            return;
        }

        // The first reward decides the whole path. Without a gacha list, every reward becomes one
        // record in a single mail effect; with one, only the first reward's gacha contents are
        // shown.
        if (GameUtility.IsNullOrEmpty(rewardList.m_lstReward[0].m_gacha))
        {
            var acquireInfo = new AcquireEffectInfo[rewardList.m_lstReward.Count];
            for (int i = 0; i < rewardList.m_lstReward.Count; i++)
            {
                // GetAcquireInfo takes a Table_Code, so a fresh one is filled with just the index
                // from the server reward.
                Table_Code temp = new Table_Code();
                temp.index = rewardList.m_lstReward[i].m_reward_Codename_Index;
                // The format string is rebuilt from the first reward on each pass, so all records
                // share the same one.
                acquireInfo[i] = GetAcquireInfo(rewardList.m_lstReward[i].m_reward_Type, temp, rewardList.m_lstReward[i].m_reward_Count, titleName, GetRewardListContectFormat(rewardList));
            }

            ShowAcquireEffect(acquireInfo, func);
        }
        else
        {
            // A first reward that has a gacha list but neither gacha type falls through both
            // branches, and nothing is shown.
            if (rewardList.m_lstReward[0].m_reward_Type == eREWARD_TYPE.ITEM_GACHA)
            {
                ShowAcquireEffect(rewardList.m_lstReward[0].m_gacha, rewardList.m_lstReward[0].m_reward_Codename_Index, func);
            }
            else if (rewardList.m_lstReward[0].m_reward_Type == eREWARD_TYPE.CARD_GACHA)
            {
                List<ItemCard> cardlist = new List<ItemCard>();
                for (int i = 0; i < rewardList.m_lstReward[0].m_gacha.Count; i++)
                {
                    // A card changed by the server takes the same position in m_lstChangedCard;
                    // positions past its end use the gacha entry's own index. Example: three gacha
                    // cards and one changed card give the changed card first, then gacha entries 1
                    // and 2.
                    if (i + 1 <= rewardList.m_lstChangedCard.Count && rewardList.m_lstChangedCard.Count > 0)
                    {
                        cardlist.Add(new ItemCard(rewardList.m_lstChangedCard[i]));
                    }
                    else
                    {
                        cardlist.Add(new ItemCard(rewardList.m_lstReward[0].m_gacha[i].m_reward_Codename_Index));
                    }
                }

                ShowAcquireEffect(cardlist, func);
            }
        }
    }


    static public void ShowAcquireGoldEffect(int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireGoldInfo(count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireCashEffect(int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireCashInfo(count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireActionPointEffect(int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireActionPointInfo(count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquirePVPRankingpointEffect(int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquirePVPRangkingPointInfo(count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireItemEffect(Table_Code rewardCodeName, int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireItemInfo(rewardCodeName, count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireItemEffect(Table_ITEM_INFO itemInfo, int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireItemInfo(itemInfo, count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquireCardGachaEffect(Table_Code rewardCodeName, int count, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquireCardGachaInfo(rewardCodeName, count, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static public void ShowAcquirePackageEffect(int packegeIndex, string titleName, int contentIndex, Method.FunctionVoid func = null)
    {
        ShowAcquireEffect(GetAcquirePackageInfo(packegeIndex, titleName, TableHelper.GetText(contentIndex)), func);
    }

    static private void ShowAcquireEffect(AcquireEffectInfo acquireInfo, Method.FunctionVoid func = null)
    {
        // 이펙트 실행
        UIStateManager.SendEventMessage("OpenRewardMailEffect", acquireInfo, func);
    }

    static private void ShowAcquireEffect(AcquireEffectInfo[] acquireInfos, Method.FunctionVoid func = null)
    {
        // Single records and arrays go to the same event name; the receiver gets whichever shape
        // was sent.
        UIStateManager.SendEventMessage("OpenRewardMailEffect", acquireInfos, func);
    }

    static private void ShowAcquireEffect(List<ItemCard> cardlist, Method.FunctionVoid func = null)
    {
        // The card effect takes an extra argument, sent as null, ahead of the callback.
        UIStateManager.SendEventMessage("OpenCardOpenEffect", cardlist, null, func);
    }

    static private void ShowAcquireEffect(List<QuavaRen.CRewardData> itemGachaList, long itemGachaID, Method.FunctionVoid func = null)
    {
        // Receives the gacha contents plus the first reward's code index from the CRewardList
        // overload.
        UIStateManager.SendEventMessage("OpenItemOpenEffect", itemGachaList, itemGachaID, func);
    }


    /// <summary>
    /// 타입에 따른 아이콘 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireInfo(eREWARD_TYPE rewardType, int count, string titleName, string contectFormat)
    {
        return GetAcquireInfo(rewardType, null, count, titleName, contectFormat);
    }

    /// <summary>
    /// 타입에 따른 아이콘 획득 정보 가져오기
    /// </summary>
    static public AcquireEffectInfo GetAcquireInfo(eREWARD_TYPE rewardType, Table_Code rewardCodeName, int count, string titleName, string contectFormat)
    {
        // Stays Empty when rewardType matches none of the seven branches.
        AcquireEffectInfo acquireInfo = AcquireEffectInfo.Empty;

        if (rewardType == eREWARD_TYPE.GOLD)
        {
            acquireInfo = GetAcquireGoldInfo(count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.CASH)
        {
            acquireInfo = GetAcquireCashInfo(count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.ACTION_POINT)
        {
            acquireInfo = GetAcquireActionPointInfo(count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.RANK_POINT)
        {
            acquireInfo = GetAcquirePVPRangkingPointInfo(count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.ITEM)
        {
            acquireInfo = GetAcquireItemInfo(rewardCodeName, count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.ITEM_GACHA)
        {
            acquireInfo = GetAcquireItemGachaInfo(rewardCodeName, count, titleName, contectFormat);
        }
        else if (rewardType == eREWARD_TYPE.CARD_GACHA)
        {
            acquireInfo = GetAcquireCardGachaInfo(rewardCodeName, count, titleName, contectFormat);
        }

        return acquireInfo;
    }

    /// <summary>
    /// 골드 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireGoldInfo(int count, string titleName, string contectFormat)
    {
        // Currency builders pair an IconSlotInfo icon with a fixed text entry as the item name; no
        // item row is looked up.
        return new AcquireEffectInfo(IconSlotInfo.GetGoldInfo(count, true), TableHelper.GetText(20001), count, titleName, contectFormat);
    }

    /// <summary>
    /// 캐시 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireCashInfo(int count, string titleName, string contectFormat)
    {
        return new AcquireEffectInfo(IconSlotInfo.GetCashInfo(count, true), TableHelper.GetText(20002), count, titleName, contectFormat);
    }

    /// <summary>
    /// 행동력 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireActionPointInfo(int count, string titleName, string contectFormat)
    {
        return new AcquireEffectInfo(IconSlotInfo.GetActionPointInfo(count, true), TableHelper.GetText(20000), count, titleName, contectFormat);
    }

    /// <summary>
    /// 명예 포인트 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquirePVPRangkingPointInfo(int count, string titleName, string contectFormat)
    {
        return new AcquireEffectInfo(IconSlotInfo.GetRankPointInfo(count, true), TableHelper.GetText(20003), count, titleName, contectFormat);
    }

    /// <summary>
    /// 아이템 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireItemInfo(Table_Code rewardCodeName, int count, string titleName, string contectFormat)
    {
        // A missing row logs the index and yields Empty instead of throwing, so the caller still
        // shows a blank effect.
        Table_ITEM_INFO item_Info = TableManager.Get<Table_ITEM_INFO>(rewardCodeName.index);

        if (item_Info == null)
        {
            Debug.LogError("Table_ITEM_INFO Is Null // Index : " + rewardCodeName.index);
            return AcquireEffectInfo.Empty;
        }

        return GetAcquireItemInfo(item_Info, count, titleName, contectFormat);
    }

    /// <summary>
    /// 아이템 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireItemInfo(Table_ITEM_INFO itemInfo, int count, string titleName, string contectFormat)
    {
        // Stores the row itself as ItemInfo. It takes the icon's set-item flag from
        // TableHelper.IsSetItem and the display name from the row's name string.
        return new AcquireEffectInfo(IconSlotInfo.GetItemInfo(itemInfo.icon_Name_S, count, TableHelper.IsSetItem(itemInfo.index), string.Empty, true), itemInfo, TableHelper.GetItemText(itemInfo.name_String.index), count, titleName, contectFormat);
    }

    /// <summary>
    /// 아이템 뽑기 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireItemGachaInfo(Table_Code rewardCodeName, int count, string titleName, string contectFormat)
    {
        Table_ITEM_GACHA_INFO item_Gacha_Info = TableManager.Get<Table_ITEM_GACHA_INFO>(rewardCodeName.index);

        if (item_Gacha_Info == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + rewardCodeName.index);
            return AcquireEffectInfo.Empty;
        }

        // Builds the icon with GetCardGachaInfo, as the card gacha builder does, but from the item
        // gacha row.
        return new AcquireEffectInfo(IconSlotInfo.GetCardGachaInfo(item_Gacha_Info.icon_Name, count, string.Empty, true), TableHelper.GetItemText(item_Gacha_Info.item_Gacha_Name.index), count, titleName, contectFormat);
    }

    /// <summary>
    /// 카드 뽑기 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquireCardGachaInfo(Table_Code rewardCodeName, int count, string titleName, string contectFormat)
    {
        Table_ITEM_CARD_GACHA_INFO item_Card_Gacha_Info = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(rewardCodeName.index);

        if (item_Card_Gacha_Info == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + rewardCodeName.index);
            return AcquireEffectInfo.Empty;
        }

        return new AcquireEffectInfo(IconSlotInfo.GetCardGachaInfo(item_Card_Gacha_Info.icon_Name, count, string.Empty, true), TableHelper.GetItemText(item_Card_Gacha_Info.item_Card_Gacha_Name.index), count, titleName, contectFormat);
    }
    
    /// <summary>
    /// 패키지 획득 정보 가져오기
    /// </summary>
    static private AcquireEffectInfo GetAcquirePackageInfo(int productIndex, string titleName, string contectFormat)
    {
        Table_ITEM_PACKAGE item_Package = TableManager.Get<Table_ITEM_PACKAGE>(productIndex);

        if (item_Package == null)
        {
            Debug.LogError("Table_ITEM_PACKAGE Is Null // Index : " + productIndex);
            return AcquireEffectInfo.Empty;
        }

        // Packages carry no quantity: the icon is built directly with a count of zero, and the
        // record's Count is 0.
        return new AcquireEffectInfo(new IconSlotInfo(IconTexCategory.Item, item_Package.icon_Name, string.Empty, IconBackgroundType.Etc, 0, false), TableHelper.GetItemText(item_Package.item_Package_Name.index), 0, titleName, contectFormat);
    }

    /// <summary>
    /// 장비 아이템의 Icon 에 대한 간략한 Title 가져오기 EX) 전사 갑옷, 마법사 방패, 악세세리
    /// </summary>
    static public string GetEquipItemIconSimpleName(Table_ITEM_INFO data)
    {
        // Null rows and rows that are not equipment give an empty label.
        if (data == null || data.main_Type != eITEM_MAIN_TYPE.EQUIP)
        {
            return string.Empty;
        }

        string equipSlotName = string.Empty;
        string jobName = string.Empty;

        // The first matching slot category wins; a slot that matches none leaves the name empty.
        if (TableHelper.IsWeapon(data.equip_Slot))
        {
            equipSlotName = TableHelper.GetText(50031); // 무기
        }
        else if (TableHelper.IsProtect(data.equip_Slot))
        {
            equipSlotName = TableHelper.GetText(50032); // 보호구
        }
        else if (TableHelper.IsAccessary(data.equip_Slot))
        {
            equipSlotName = TableHelper.GetText(50033); // 악세서리
        }
        else if (TableHelper.IsCostume(data.equip_Slot))
        {
            equipSlotName = TableHelper.GetText(50136); // 코스튬
        }
        else if (TableHelper.IsPotion(data.equip_Slot))
        {
            equipSlotName = TableHelper.GetText(50261); // 포션
        }

        // A job name takes precedence, and the class name is tried only when it is empty. Example:
        // job name J and slot name S give "J S"; with an unmatched slot the result is "J " with a
        // trailing space.
        jobName = TableHelper.GetJobName(data.requirement_Job, data.job_Level);
        if (!string.IsNullOrEmpty(jobName))
        {
            equipSlotName = string.Format("{0} {1}", jobName, equipSlotName);
        }
        else
        {
            jobName = TableHelper.GetPlayerClassName(data.requirement_Class);
            if (!string.IsNullOrEmpty(jobName))
            {
                equipSlotName = string.Format("{0} {1}", jobName, equipSlotName);
            }
        }

        return equipSlotName;
    }

    /// <summary>
    /// Builds the shared body format from the first reward alone.
    /// </summary>
    static private string GetRewardListContectFormat(QuavaRen.CRewardList rewardList)
    {
        if (GameUtility.IsNullOrEmpty(rewardList.m_lstReward))
        {
            return string.Empty;
        }

        var nettReward = rewardList.m_lstReward[0];
        if (nettReward == null)
        {
            return string.Empty;
        }

        switch (nettReward.m_reward_Type)
        {
            case eREWARD_TYPE.GOLD:
            case eREWARD_TYPE.CASH:
            case eREWARD_TYPE.ACTION_POINT:
                // Gold, cash and action point share one text entry; RANK_POINT reaches the default
                // case and gets an empty format.
                return TableHelper.GetText(99800);

            case eREWARD_TYPE.ITEM:
                // The {0} line is left for the receiver to fill. The second line's text depends on
                // whether the reward was sent by mail.
                return "{0}\n" + TableHelper.GetText(!nettReward.m_bSendMail ? 52096 : 52095);

            case eREWARD_TYPE.CARD_GACHA:
                if (GameUtility.IsNullOrEmpty(nettReward.m_gacha))
                {
                    return string.Empty;
                }

                // Only the first gacha card sets the colour and the message.
                Table_ITEM_INFO itemTable = TableManager.Get<Table_ITEM_INFO>(nettReward.m_gacha[0].m_reward_Codename_Index);
                if (itemTable == null)
                {
                    return string.Empty;
                }                

                // 카드 등급에 따른 컬러 세팅
                string rarityColorText = NGUIText.EncodeColor(CardUtil.GetCardRarityColor(itemTable.rarity));
                string cardName = TableHelper.GetItemText(itemTable.name_String.index);
                // NGUI colour markup: the hex colour in brackets tints the text that follows, here
                // the {0} slot.
                string cardNameText = "[" + rarityColorText + "]";

                // 캐릭터 카드 만땅인가 아닌가?
                if (Singleton<VData>.Instance.AvatarInvenMng.IsCardFull())
                {
                    // When the avatar card inventory is full this uses text 52095, the same entry
                    // the ITEM case uses for mailed rewards.
                    return cardNameText + "{0}\n" + TableHelper.GetText(52095);
                }
                else
                {
                    return cardNameText + "{0}\n" + TableHelper.GetText(52096);
                }

            default:
                return string.Empty;
        }
    }
    #endregion static
}
