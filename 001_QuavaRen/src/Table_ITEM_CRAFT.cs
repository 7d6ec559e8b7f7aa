/*
 * Craft row deriving from TableData; need_Item_Num is a separate int, so nothing here keeps it
 * equal to need_Item_List's Count.
 */
using System.Collections.Generic;
public class Table_ITEM_CRAFT : TableData
{
    public int index;
    public string code_Name;
    public eCRAFT_TYPE craft_Type;
    public ePOINT_TYPE need_Point_Type;
    public int need_Point_Count;
	public int need_Item_Num;
    public List<Table_NEED_ITEM> need_Item_List;
    public Table_Code result_Item_Info_Codename;
}
