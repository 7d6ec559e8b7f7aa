/*
 * TableData record giving a point type and an integer point value, plus a name code and icon name.
 */
using UnityEngine;

public class Table_ITEM_POINT : TableData
{    
    public int index;
    public string code_Name;
    public Table_Code item_Point_Name;
    public ePOINT_TYPE point_Type;
    public int point_Value;
    public string icon_Name;
}
