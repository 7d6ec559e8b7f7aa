/*
 * TableData record holding three class codes, a costume name code and an icon name string.
 */
using UnityEngine;

public class Table_ITEM_COSTUME : TableData
{
    public int index;
    public string code_Name;
    public Table_Code class_1;
    public Table_Code class_2;
    public Table_Code class_3;
    public Table_Code item_Costume_Name;
    public string icon_Name;
}
