/*
 * Fills an equipment-and-card panel for another hero and keeps at most one row's card details
 * open. OnEnter gives row i the equipped item under key i and the cards under keys i*3 to i*3+2
 * from the hero's dictionaries. OnClickCardDetailStat toggles the clicked row, closes the others
 * and shows the stat popup for the open row's cards.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendInformationCardFrame : MonoBehaviour
{
    public InvenEquipCardStatPopup StatPopup;
    public FriendInformationCardFrameItem[] CardFrameItem;

    private QuavaRen.CHeroInfo HeroData;

    public void OnEnter(QuavaRen.CHeroInfo heroData)
    {
        HeroData = heroData;

        List<QuavaRen.CItemInfo> itemList = new List<QuavaRen.CItemInfo>();
        itemList = NetworkManager.GetItemList(heroData.m_itemEquip);

        for (int i = 0; i < CardFrameItem.Length; ++i)
        {
            ItemUnit item = GetItemUnit(i, heroData.m_itemEquip);
            ItemCard[] card = GetItemCards(i, heroData.m_cardEquip);

            CardFrameItem[i].OnEnter(i, item, card);
        }
    }

    /// <summary>
    /// 장착아이템 ItemUnit 데이타로
    /// </summary>
    private ItemUnit GetItemUnit(int index, Dictionary<int, QuavaRen.CItemInfo> itemEquipDic)
    {
        QuavaRen.CItemInfo item = null;

        // A missing key, or a template ID of zero or less, counts as an empty slot and gives null.
        if (itemEquipDic.TryGetValue(index, out item) == true && item.m_templateID > 0)
        {
            return new ItemUnit(item);
        }

        return null;
    }

    /// <summary>
    /// 장착아이템 ItemCard 데이타로
    /// </summary>
    public ItemCard[] GetItemCards(int index, System.Collections.Generic.Dictionary<int, QuavaRen.CCardInfo> itemCardDic)
    {
        // Always returns three entries, with empty ones left null; for example, index 2 reads keys
        // 6, 7 and 8.
        ItemCard[] cards = new ItemCard[3];

        for (int i = 0; i < cards.Length; ++i)
        {
            int cardIndex = index * 3 + i;

            QuavaRen.CCardInfo card = null;
            if (itemCardDic.TryGetValue(cardIndex, out card) == true && card.m_templateID > 0)
            {
                cards[i] = new ItemCard(card);
            }
        }
        
        return cards;
    }

    public void OnClickCardDetailStat(FriendInformationCardFrameItem item)
    {
        bool isOpen = false;
        int openIndex = -1;

        for (int i = 0; i < CardFrameItem.Length; i++)
        {
            if (CardFrameItem[i] == null)
                continue;

            // The clicked row opens only if it was not already open, so a second click on the same
            // row closes all rows.
            isOpen = (CardFrameItem[i] == item && !CardFrameItem[i].IsOpenCardInfo);
            CardFrameItem[i].SetOpenCardInfo(isOpen);

            if (isOpen)
                openIndex = i;
        }

        if (StatPopup != null && HeroData != null)
        {
            // The popup is shown only while a row is open, and its slot is the row index cast to
            // the equip slot enum.
            StatPopup.gameObject.SetActive(openIndex >= 0);

            if (openIndex >= 0)
            {
                var cards = GetItemCards(openIndex, HeroData.m_cardEquip);
                StatPopup.Init((eEQUIP_SLOT)openIndex, cards);
            }
        }
    }
}
