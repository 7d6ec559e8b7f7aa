/*
 * Row deriving from TableData whose payload is card_List, a list of Table_Code references.
 */
using System.Collections.Generic;
public class Table_ITEM_CARD_GACHA_LIST : TableData
{
    public int index;
    public string code_Name;
    public List<Table_Code> card_List;
}
