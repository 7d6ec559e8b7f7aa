/*
 * Holds what is needed to fill a card inventory list: the cards, their slot display mode, the
 * inventory length and optional upgrade and combine popups, which default to null.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvenCardListInfo
{
    public List<ItemCard> CardList;
    public CardSlot.StateMode SlotMode;

    public int InvenLength;

    public CardUpgradePopup CardUpgradeMng;
    public CardCombinePopup CardCombineMng;

    public InvenCardListInfo(List<ItemCard> cardList, CardSlot.StateMode slotMode, int invenLength, CardUpgradePopup cardUpgradeMng = null, CardCombinePopup cardCombineMng = null)
    {
        CardList = cardList;
        SlotMode = slotMode;
        InvenLength = invenLength;

        CardUpgradeMng = cardUpgradeMng;
        CardCombineMng = cardCombineMng;
    }
}
