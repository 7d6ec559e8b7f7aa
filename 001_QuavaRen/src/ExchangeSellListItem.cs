/*
 * One row of the sell list. OnEnter stores the item and shows its name and the slot that matches
 * its type. RenewalSell, RenewalKeep and RenewalSellComplete each set the state texts and rebind
 * the single button's label and callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ExchangeSellListItem : MonoBehaviour
{
    private TimeSpan TimeSpanSellItem;
    private ItemBase ItemBase;

    public ItemSlot   ItemSlot;
    public CardSlot   CardSlot;
    public UILabel    LabelName;
    public UILabel    LabelState;
    public UILabel    LabelPrice;
    public UILabel    LabelRemainName;
    public UILabel    LabelRemainTime;
    public VButton    ButtonSell;

    public void OnEnter(ItemBase itemBase)
    {
        ItemBase = itemBase;
        RenewalItem();
    }

    public void RenewalItem()
    {
        RenewalSellFrame();
    }

    private void OnAfterSecond()
    {
        TimeSpanSellItem -= TimeSpan.FromSeconds(1);
        // Shows whole hours and minutes: 26 h 5 min reads "26:05"; D2 only pads, so 100 hours or
        // more prints three digits.
        LabelRemainTime.text = string.Format("{0:D2}:{1:D2}", (int)TimeSpanSellItem.TotalHours, TimeSpanSellItem.Minutes);
    }

    private void RenewalSellFrame()
    {
        LabelName.text = ItemBase.Name;
        // An ItemUnit shows the item slot and an ItemCard the card slot; any other type hides
        // both.
        ItemSlot.gameObject.SetActive(ItemBase is ItemUnit);
        CardSlot.gameObject.SetActive(ItemBase is ItemCard);
    }

    public void RenewalSell()
    {
        LabelRemainName.text = TableHelper.GetText(3044);
        LabelState.text      = TableHelper.GetText(3041);

        ButtonSell.SetLabelText(3046);
        // Rebinding the callback lets one button serve cancel, return and receive.
        ButtonSell.SetCallback(OnSellCancelClick);
    }

    public void RenewalKeep()
    {
        LabelRemainName.text = TableHelper.GetText(3043);
        LabelState.text      = TableHelper.GetText(3042);

        ButtonSell.SetLabelText(3047);
        ButtonSell.SetCallback(OnReturnClick);
    }

    public void RenewalSellComplete()
    {
        LabelRemainName.text = TableHelper.GetText(3043);
        LabelState.text      = TableHelper.GetText(3040);

        ButtonSell.SetLabelText(3045);
        ButtonSell.SetCallback(OnReceiveClick);
    }

    public void OnSellCancelClick()
    {
    }

    public void OnReturnClick()
    {
    }

    public void OnReceiveClick()
    {
    }

    public void OnDestroy()
    {
    }
}
