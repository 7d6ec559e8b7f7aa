/*
 * A value type holding the items, their slot display mode and the inventory length used to fill an
 * item inventory list.
 */
using UnityEngine;
using System.Collections.Generic;

public struct InvenItemListInfo
{
    public List<ItemUnit> ItemList;
    public ItemSlot.StateMode SlotMode;

    public int InvenLength;

    public InvenItemListInfo(List<ItemUnit> itemList, ItemSlot.StateMode slotMode, int invenLength)
    {
        ItemList = itemList;
        SlotMode = slotMode;
        InvenLength = invenLength;
    }
}
