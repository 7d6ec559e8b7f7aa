/*
 * Row deriving from TableData whose payload is item_Gatch_Group_Data, a list of ints.
 */
using System.Collections.Generic;
public class Table_ITEM_GACHA_CUSTOMER_RATE : TableData
{
    public int index;
    public string code_Name;
    public List<int> item_Gatch_Group_Data;
}
