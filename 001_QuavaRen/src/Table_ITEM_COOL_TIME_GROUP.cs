/*
 * TableData record with only an index and a code name, and no other fields.
 */
using UnityEngine;

public class Table_ITEM_COOL_TIME_GROUP : TableData
{
    public int index;
    public string code_Name;
}
