/*
 * Table_ITEM_GACHA_RANDOM is a TableData row with an eITEM_TYPE and a list of
 * Table_ITEM_GACHA_DATA entries, each a Table_Code with count and rate ints.
 */
using System.Collections.Generic;
public class Table_ITEM_GACHA_DATA
{
	public Table_Code item_Gacha_Codename;
    public int item_Gacha_Count;
    public int item_Gacha_Rate;
}
public class Table_ITEM_GACHA_RANDOM : TableData
{
    public int index;
    public string code_Name;
    public eITEM_TYPE item_Type;
    public List<Table_ITEM_GACHA_DATA> item_Gacha_Group;
}
