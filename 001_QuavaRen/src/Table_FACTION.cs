/*
 * TableData record pairing an index and code name with two separate lists of Table_Code values.
 */
using System.Collections.Generic;
using UnityEngine;

public class Table_FACTION : TableData
{    
    public int index;
    public string code_Name;
    public List<Table_Code> friendly_Faction;
    public List<Table_Code> neutrality_Faction;
}
