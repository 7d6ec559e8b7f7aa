/*
 * TableData record holding a list of Table_ABILITY_RATE entries under an index and code name.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_ITEM_ABILITY_RANDOM : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_ABILITY_RATE> ability_List;
}
