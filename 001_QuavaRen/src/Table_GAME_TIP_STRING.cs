/*
 * TableData record holding an index, a code name and a tip text string.
 */
using UnityEngine;

public class Table_GAME_TIP_STRING : TableData
{
    public int index;
    public string code_Name;
    public string tip_Text;
}
