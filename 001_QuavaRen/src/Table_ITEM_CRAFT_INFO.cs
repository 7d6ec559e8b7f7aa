/*
 * Craft catalogue row deriving from TableData; material_Item_Num is a separate int, so nothing
 * here keeps it equal to material_Item_Group's Count.
 */
using System.Collections.Generic;
public class Table_ITEM_CRAFT_INFO : TableData
{
    public int index;
    public string code_Name;
    public Table_Code catalogue_Name;
    public string catalogue_Icon;
    public eREQUIREMENT_CLASS requirement_Class;
	public int material_Item_Num;
    public List<Table_Code> material_Item_Group;
    public List<Table_Code> catalogue_Craft_List_Group;
}
