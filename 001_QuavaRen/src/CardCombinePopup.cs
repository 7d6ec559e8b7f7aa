/*
 * Holds the combine popup's selection: a fixed target card, at most one material card picked from
 * the card list, and the cost row for the target's rarity and type. OnEnter must run first,
 * because every check reads TargetCard and TableCardChangeData. SetMaterialCard and
 * RemoveMaterialCard keep the list slots' check marks in step with the chosen material and call
 * RenewalInfo to redraw the cost and the material slot. IsCardCombineWithShowWarnningPopup gates
 * the combine click and opens the shortage popup for the cost currency when the player cannot pay.
 */
using UnityEngine;

public class CardCombinePopup : MonoBehaviour
{
    public ItemCard TargetCard;
    public ItemCard MaterialCard = null;

    /// <summary>
    /// Null when no row exists for the target's rarity and type. In that case the cost display is
    /// left unchanged, IsEnoughPrice returns false, and the combine check passes without any price
    /// test.
    /// </summary>
    private Table_CARD_CHANGE TableCardChangeData = null;

    public CardSlot CardSlotTarget;
    public CardSlot CardSlotMaterial;
    public UISprite SpriteResultCard;
    public UISprite SpriteCost;
    public UILabel LabelCost;


    public void OnEnter(ItemCard itemCard)
    {
        TargetCard = itemCard;

        TableCardChangeData = TableHelper.GetCardChangeData(TargetCard.CardRarity, TargetCard.CardType);

        CardSlotTarget.Init(itemCard, CardSlot.StateMode.Idle);

        SpriteResultCard.spriteName = CardUtil.GetCardRarityBackgroundSpriteName(TargetCard.CardRarity);

        RenewalInfo();
    }

    private void RenewalInfo()
    {
        if (TableCardChangeData != null)
        {
            SpriteCost.spriteName = GetCostSpriteName();
            LabelCost.text = GameUtility.GetCommaThreeDigits(TableCardChangeData.change_Cost_Count);
            // Red cost text means the current gold, gem or rank points fall short of
            // change_Cost_Count.
            LabelCost.color = IsEnoughPrice() ? Color.white : Color.red;
        }

        if (MaterialCard != null)
        {
            CardSlotMaterial.Init(MaterialCard, CardSlot.StateMode.CombinePopup);
        }
        else
        {
            CardSlotMaterial.Init(null, CardSlot.StateMode.CombinePopupEmpty);
        }
    }

    /// <summary>
    /// 제물 선정!
    /// </summary>
    public void SetMaterialCard(CardSlot cSlot, CardSlot[] rightSlotList)
    {
        // Empty slots and locked cards cannot become the material.
        if (cSlot.GetItemCard == null)
            return;

        if (cSlot.GetItemCard.IsLock)
            return;

        // 자신은 제물이 될 수 없다!
        if (IsTargetCard(cSlot.GetItemCard))
            return;

        // 다른 제물 슬롯에 올려져 있는 상태
        if (ContainMaterialCard(cSlot.GetItemCard) && CardSlotMaterial != cSlot)
            return;

        // 기존 제물 버리고 다른 사람들 체크 풀어주기!
        RemoveMaterialCard(cSlot, rightSlotList);

        // Only one material is held: the previous one was unchecked just above, and the chosen
        // slot is now marked UpgradeCheck.
        MaterialCard = cSlot.GetItemCard;
        cSlot.Init(cSlot.GetItemCard, CardSlot.StateMode.UpgradeCheck);

        RenewalInfo();
    }

    public void RemoveMaterialCard(CardSlot cSlot, CardSlot[] rightSlotList)
    {
        // 자신은 루핑에서 체크 풀어주지 않는다!
        if (IsTargetCard(cSlot.GetItemCard))
            return;

        // With no material there is nothing to clear. Otherwise the loop resets the first list
        // slot whose card index matches the material back to CombineNoCheck.
        if (MaterialCard == null)
            return;

        for (int i = 0; i < rightSlotList.Length; ++i)
        {
            if(rightSlotList[i] == null)
                continue;
            
            if(rightSlotList[i].GetItemCard == null)
                continue;
            
            // Matching is by card index, not by object reference, so another ItemCard instance for
            // the same card is still found.
            if (rightSlotList[i].GetItemCard.CardInfo.m_index == MaterialCard.CardInfo.m_index)
            {
                rightSlotList[i].Init(rightSlotList[i].GetItemCard, CardSlot.StateMode.CombineNoCheck);
                break;
            }
        }

        MaterialCard = null;
        RenewalInfo();
    }

    public bool IsTargetCard(ItemCard card)
    {
        if (card == null)
            return false;
        if (TargetCard == null)
            return false;

        // Compares by reference, unlike ContainMaterialCard, which compares m_index.
        if (TargetCard == card)
            return true;

        return false;
    }

    public bool ContainMaterialCard(ItemCard card)
    {
        if (card == null)
            return false;
        if (MaterialCard == null)
            return false;

        if (MaterialCard.CardInfo.m_index == card.CardInfo.m_index)
            return true;

        return false;
    }

    /// <summary>
    /// Compares rarity only; card type plays no part.
    /// </summary>
    public bool EqulsTargetCardRarityType(ItemCard card)
    {
        if (card == null)
            return false;
        if (TargetCard == null)
            return false;

        return TargetCard.CardRarity == card.CardRarity;
    }

    /// <summary>
    /// 합성 성공 실패의 여부가 아니라 조건을 만족했을떄 띠워주는 경고창을 의마한다.
    /// </summary>
    public bool IsCardCombineWithShowWarnningPopup()
    {
        // Returns false with no popup when no material is chosen. When no table row exists, it
        // returns true without testing the price.
        if (MaterialCard == null)
            return false;

        if (TableCardChangeData != null)
        {
            // A shortfall in any other cost type opens no popup but still blocks the combine.
            if (IsEnoughPrice() == false)
            {
                if (TableCardChangeData.change_Cost_Type == eCHANGE_COST_TYPE.GOLD)
                {
                    UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
                }
                else if (TableCardChangeData.change_Cost_Type == eCHANGE_COST_TYPE.CASH)
                {
                    UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
                }
                else if(TableCardChangeData.change_Cost_Type == eCHANGE_COST_TYPE.PVP_RP)
                {
                    UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.RANK_POINT);
                }

                return false;
            }
        }

        return true;
    }

    public string GetCostSpriteName()
    {
        if (TableCardChangeData == null)
        {
            // Falls back to the gold icon when there is no row, or when the cost type is none of
            // the three handled.
            return "icon_gold_001";
        }

        switch (TableCardChangeData.change_Cost_Type)
        {
            case eCHANGE_COST_TYPE.GOLD:
                {
                    return "icon_gold_001";
                }
            case eCHANGE_COST_TYPE.CASH:
                {
                    return "icon_jam_002";
                }
            case eCHANGE_COST_TYPE.PVP_RP:
                {
                    return "icon_pvppoint_001";
                }
        }

        return "icon_gold_001";
    }

    public bool IsEnoughPrice()
    {
        if (TableCardChangeData == null)
        {
            return false;
        }

        // Gold and gem are read from UserData, while rank points are read from Player. Any unknown
        // cost type counts as not enough.
        switch (TableCardChangeData.change_Cost_Type)
        {
            case eCHANGE_COST_TYPE.GOLD:
                {
                    return Singleton<VData>.Instance.UserData.gold >= TableCardChangeData.change_Cost_Count;
                }
            case eCHANGE_COST_TYPE.CASH:
                {
                    return Singleton<VData>.Instance.UserData.gem >= TableCardChangeData.change_Cost_Count;
                }
            case eCHANGE_COST_TYPE.PVP_RP:
                {
                    return Singleton<VData>.Instance.Player.PvPRankPoint >= TableCardChangeData.change_Cost_Count;
                }
        }

        return false;
    }
}
