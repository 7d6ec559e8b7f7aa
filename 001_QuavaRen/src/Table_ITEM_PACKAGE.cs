/*
 * Table_ITEM_PACKAGE, a TableData record, holds a name code, an icon name and a list of
 * Table_PACKAGE_ITEM entries.
 */
using System.Collections.Generic;

public class Table_NEED_ITEM
{
    /// <summary>
    /// Pairs an item code with the count of that item needed.
    /// </summary>
    public Table_Code need_Item_Codename;
    public int need_Item_Count;
}

public class Table_PACKAGE_ITEM
{    
    /// <summary>
    /// Each package entry gives a package type enum, a code and a count.
    /// </summary>
    public ePACKAGE_TYPE package_Type;
    public Table_Code package_Codename;
    public int package_Count;
}

public class Table_ITEM_PACKAGE : TableData
{
    public int index;
    public string code_Name;
    public Table_Code item_Package_Name;
    public string icon_Name;
    public List<Table_PACKAGE_ITEM> package_Grpup;
}
