/*
 * TableData record mapping an index and code name to a text string.
 */
using UnityEngine;

public class Table_MOB_STRING : TableData
{
    public int index;
    public string code_Name;
    public string text;
}
