/*
 * TableData record holding a list of mob icon Table_Code values.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_MAP_MOB_ICON : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_Code> mob_Icon;
}
