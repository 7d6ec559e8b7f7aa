/*
 * Holds an option type and value pair. Built from a positive table index with no type (a negative
 * type), it fills both from the matching Table_OPTION row. If that row is missing, it keeps the
 * values it was passed.
 */
using UnityEngine;

public struct AbilityCode
{
    int TableIndex;
    public AbilityCode(int index = -1,
        int type = -1,
        int value = -1)
    {
        TableIndex = index;
        OptionType = type;
        Value = value;

        if (IsTableData()) SetTableData();
    }

    public int OptionType { get; private set; }
    public int Value { get; private set; }

    public bool IsEnable
    {
        // Only types below 200 count as enabled, so type 250 with value 5 is not enabled.
        get { return Value != 0 && OptionType != -1 && OptionType < 200; }
    }

    bool IsTableData()
    {
        return TableIndex > 0 && OptionType < 0;
    }

    void SetTableData()
    {
        Table_OPTION tableData = TableManager.Get<Table_OPTION>(TableIndex);
        if (tableData != null)
        {
            OptionType = (int)tableData.option_List;
            Value = (int)tableData.ability_Value;
        }
    }
}
