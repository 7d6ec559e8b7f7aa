/*
 * TableData record giving an inventory type, a slot number, and a price type with its value.
 */
using UnityEngine;

public class Table_INVENTORY : TableData
{    
    public int index;
    public string code_Name;
    public eINVENTORY_TYPE inventory_Type;
    public int slot_Number;
    public ePRICE_TYPE price_Type;
    public int price_Value;
}
