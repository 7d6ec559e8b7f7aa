/*
 * TableData record holding a list of reward item Table_Code values.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_MAP_REWARD_ITEM_ICON : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_Code> reward_Item;
}
