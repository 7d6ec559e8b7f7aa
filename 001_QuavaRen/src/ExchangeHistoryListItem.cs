/*
 * References to the item slot, card slot and text labels of one trade-history row.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExchangeHistoryListItem : MonoBehaviour
{
    public ItemSlot  ItemSlot;
    public CardSlot  CardSlot;
    public UILabel   LabelName;
    public UILabel   LabelTrade;
    public UILabel   LabelTradeTime;
    public UILabel   LabelPrice;
    
    public void OnEnter()
    {
    }
}
