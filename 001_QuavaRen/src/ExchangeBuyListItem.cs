/*
 * One buy-list row of slots and labels; its buy button sends the "OnBuyClick" event message
 * through UIStateManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeBuyListItem : MonoBehaviour
{
    public ItemSlot  ItemSlot;
    public CardSlot  CardSlot;
    public UILabel   LabelName;
    public UILabel   LabelPrice;
    public UILabel   LabelRemainTime;

    public void OnEnter()
    {
    }

    public void OnBuyClick()
    {
        UIStateManager.SendEventMessage("OnBuyClick");
    }
}
