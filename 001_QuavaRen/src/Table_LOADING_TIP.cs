/*
 * TableData record holding a list of Table_Code values for loading strings.
 */
using System.Collections.Generic;

public class Table_LOADING_TIP : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_Code> loading_String_Group;
}
