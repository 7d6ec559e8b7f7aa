/*
 * TableData record pairing an option list enum with an integer ability value and a text code.
 */
using UnityEngine;

public class Table_OPTION : TableData
{    
    public int index;
    public string code_Name;
    public eOPTION_LIST option_List;
    public int ability_Value;
    public Table_Code text_String;
}
