/*
 * TableData record holding two integer lists, one of slot rates and one of grade rates.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_ITEM_CARD_SLOT_ENCHANT : TableData
{
    public int index;
    public string code_Name;
    public List<int> item_Card_Slot_Rate;
    public List<int> item_Card_Grade_Rate;
}
