/*
 * TableData record holding six grade fields and two bonus option fields, all typed Table_Code,
 * under an index and code name.
 */
using UnityEngine;

public class Table_ITEM_CARD_OPTION : TableData
{    
    public int index;
    public string code_Name;
    public Table_Code grade_1;
    public Table_Code grade_2;
    public Table_Code grade_3;
    public Table_Code grade_4;
    public Table_Code grade_5;
    public Table_Code grade_6;
    public Table_Code bonus_Option;
    public Table_Code bonus_Option2;
}
